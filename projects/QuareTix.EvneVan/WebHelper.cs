/*
 * Sends a form-encoded POST request and returns the response body as trimmed text.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

namespace QuareTix.EvneVan
{
    public class WebHelper
    {
        public static string HttpPost(string uri, string parameters)
        {
            WebRequest webRequest = WebRequest.Create(uri);
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.Method = "POST";
            // ASCII encoding turns non-ASCII characters into '?', so parameters should already be
            // URL-encoded.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(parameters);
            // ContentLength is set before the request stream is opened, as WebRequest requires.
            webRequest.ContentLength = bytes.Length;
            Stream os = webRequest.GetRequestStream();
            os.Write(bytes, 0, bytes.Length);
            os.Close();

            // The response is closed after reading, which hands its connection back for the next call.
            using (var response = webRequest.GetResponse())
            {
                return response == null ? null : new StreamReader(response.GetResponseStream()).ReadToEnd().Trim();
            }
        }
    }
}
