/*
 * Sends HTTP requests and returns the response body as a string: GET goes through
 * NoPersistentWebClient with UTF-8 decoding, and POST sends form values through a plain WebClient
 * and decodes the bytes as UTF-8. Failures come back as a general Exception that keeps the
 * original message and holds the original as its inner exception.
 */
using System;
using System.Net;
using System.Text;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace SmsMultiProviderPlugin
{
	/// <summary>
	/// Manage server communications.
	/// </summary>
    public class ServerComunication
    {
        public static string SendGETRequest(string sRequest)
        {
            try
            {
                WebClient client = new NoPersistentWebClient();
                client.Encoding = Encoding.UTF8;
                // Setting Encoding first makes DownloadString decode the body as UTF-8 rather than
                // with the client's default encoding.
                return client.DownloadString(sRequest);
            }
            catch (WebException e)
            {
                // Only WebException is wrapped here, so other exceptions, such as a malformed URL,
                // pass through unchanged.
                throw new Exception(e.Message, e);
            }
		}

        public static string SendPOSTRequest(string sUrl, Dictionary<string, string> oListPostParameters)
        {
			WebClient client = new WebClient();

            NameValueCollection nvc = new NameValueCollection();
            foreach (string key in oListPostParameters.Keys)
                nvc.Add(key, oListPostParameters[key]);

            try
            {
                // UploadValues sends the collection as a form-encoded body and returns the raw
                // response bytes.
                byte[] data = client.UploadValues(sUrl, "POST", nvc);
                return Encoding.UTF8.GetString(data);
            }
            catch(Exception e)
            {
                throw new Exception(e.Message, e);
            }
        }
	}//end class ServerComunication


	/// <summary>
	/// WebClient che disattiva il keep-alive delle richieste HTTP
	/// </summary>
	public class NoPersistentWebClient : WebClient
	{
		protected override WebRequest GetWebRequest(Uri address)
		{
			WebRequest request = base.GetWebRequest(address);
			// Non-HTTP requests, such as file URIs, are returned without changes.
			if (request is HttpWebRequest)
				(request as HttpWebRequest).KeepAlive = false;
			return request;
		}
	}//end class NoPersistentWebClient

}
