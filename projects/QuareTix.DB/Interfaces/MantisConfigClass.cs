/*
 * Builds the WCF settings for calling a SOAP service over basic HTTP: a static endpoint address
 * read from a resource string, and a binding whose security mode follows that address's scheme.
 * Because GetBinding reads URL, the address is created before the first binding is built. Each
 * call returns a new binding object.
 */
using System;
using System.Text;
using System.ServiceModel;

namespace QuareTix.Interfaces
{
    static class MantisConfigClass
    {
        public static BasicHttpBinding GetBinding()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.Name = "SOAP_mantis_1_1_binding";
            // Opening, closing, sending and receiving each time out after one minute.
            binding.CloseTimeout = new TimeSpan(0, 1, 0);
            binding.OpenTimeout = new TimeSpan(0, 1, 0);
            binding.ReceiveTimeout = new TimeSpan(0, 1, 0);
            binding.SendTimeout = new TimeSpan(0, 1, 0);
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // In buffered mode WCF requires MaxBufferSize to equal MaxReceivedMessageSize, so both
            // stay at 65536 bytes and any larger reply fails.
            binding.MaxBufferSize = 65536;
            binding.MaxBufferPoolSize = 524288;
            binding.MaxReceivedMessageSize = 65536;
            binding.MessageEncoding = WSMessageEncoding.Text;
            binding.TextEncoding = UTF8Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;
            binding.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
            {
                MaxDepth = 32,
                MaxStringContentLength = 8192,
                MaxArrayLength = 16384,
                MaxBytesPerRead = 4096,
                MaxNameTableCharCount = 16384
            };


            // An https address gets transport security (TLS with the certificate and host checked);
            // only an http address, such as the local replacement's, travels as plain HTTP.
            binding.Security.Mode = URL.Uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;
            return binding;
        }

        public static EndpointAddress URL = new EndpointAddress(Resource.RS_Mantis_URL);
    }
}
