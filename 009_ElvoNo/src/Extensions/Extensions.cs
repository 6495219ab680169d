using System;

namespace ElvoNo.Extensions
{
    public static class ObjectExtensions
    {
        public static T ThrowIfNull<T>(this T o, string paramName = null)
        {
            if (o == null) throw new ArgumentNullException(paramName);
            return o;
        }
    }

    public static class StringExtensions
    {
        public static bool IsNotNullOrEmpty(this string s)
        {
            return !string.IsNullOrEmpty(s);
        }

        public static string StripPrefixIfPresent(this string s, string prefix, StringComparison comparison)
        {
            return s.StartsWith(prefix, comparison) ? s.Substring(prefix.Length) : s;
        }
    }
}
