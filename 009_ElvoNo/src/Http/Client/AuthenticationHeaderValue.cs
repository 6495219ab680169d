/*
 * Builds an HTTP Basic Authorization header value by joining the username and password with a
 * colon, encoding the result as UTF-8 and then as Base64. This static class has the same name as
 * the System.Net.Http.Headers type, so the code refers to that type through global::.
 */
using System.Net.Http.Headers;
using System.Text;
using JetBrains.Annotations;

namespace ElvoNo.Http.Client
{
    [PublicAPI]
    public static class AuthenticationHeaderValue
    {
        public static global::System.Net.Http.Headers.AuthenticationHeaderValue BasicAuthentication(string username, string password) =>
           new global::System.Net.Http.Headers.AuthenticationHeaderValue("Basic", GetBase64UserPassword(username, password));

        /// <summary>
        /// A null username or password becomes an empty string in the concatenation. For example,
        /// "a" and "b" give "a:b", which encodes to "YTpi".
        /// </summary>
        private static string GetBase64UserPassword(string username, string password) =>
            global::System.Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
    }
}
