using System;
using System.Net;
using System.Text;
using System.Xml;
using System.Diagnostics;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// This class provides methods to retrieve a DeviceDescription document corresponding 
    /// to a DeviceCapabilities (SunSoap server command) through network
    /// </summary>
    public class DeviceDescription
    {
        /// <summary>
        /// Default UserAgent
        /// </summary>
        public static string DEFAULT_USERAGENT = "OpenAPI SDK/2.x";

        /// <summary>
        /// Send HTTP GET request to retrieve DeviceDescription document.
        /// The Url of the HTTP GET request is 
        /// "http://[ip-address]/SunSoapServer/sunsoap_server.cgi?COMMAND=DeviceCapabilities&SECURITY=[plane/secure]"
        ///  (in case of device searching using TCP unicast) or
        ///  "http://SunSoapServer~[ip-address]~32768~32768/SunSoapServer/sunsoap_server.cgi?COMMAND=DeviceCapabilities" (in case of device searching using UDP multicast).
        /// </summary>
        /// <param name="url">Url of SunSoap server with query parameter "COMMAND=DeviceCapabilities"(added in case of device searching using UDP multicast)</param>
        /// <param name="timeout">Timeout in case of retrieving the DeviceDescription document</param>
        /// <returns>DeviceDescription document</returns>
        /// <exception cref="Exception">Exception in case of retrieving the DeviceDescription document</exception>
        public static XmlDocument GetDeviceCapabilityByHttp(string url, int timeout)
        {
            // Passes a null proxy, so the request connects directly, and a null user agent, so the
            // UserAgent header is left unset.
            return GetDeviceCapabilityByHttp(null, url, timeout, null);
        }

        /// <summary>
        /// Send HTTP GET request to retrieve DeviceDescription document with specified UserAgent.
        /// </summary>
        /// <param name="url">Url of SunSoap server with query parameter "COMMAND=DeviceCapabilities"(added in case of device searching using UDP multicast)</param>
        /// <param name="timeout">Timeout in case of retrieving the DeviceDescription document</param>
        /// <param name="userAgent">UserAgent(default to DEFAULT_USERAGENT) of the HTTP GET request</param>
        /// <returns>DeviceDescription document</returns>
        /// <exception cref="Exception">Exception in case of retrieving the DeviceDescription document</exception>
        public static XmlDocument GetDeviceCapabilityByHttp(string url, int timeout, string userAgent)
        {
            return GetDeviceCapabilityByHttp(null, url, timeout, userAgent);
        }

        /// <summary>
        /// Send HTTP GET request with specified proxy setting to retrieve DeviceDescription document.
        /// </summary>        
        /// <param name="proxy">Proxy url and port</param>
        /// <param name="url">Url of SunSoap server with query parameter "COMMAND=DeviceCapabilities"(added in case of device searching using UDP multicast)</param>
        /// <param name="timeout">Timeout in case of retrieving the DeviceDescription document</param>
        /// <returns>DeviceDescription document</returns>
        /// <exception cref="Exception">Exception in case of retrieving the DeviceDescription document</exception>
        public static XmlDocument GetDeviceCapabilityByHttp(string proxy, string url, int timeout)
        {
            return GetDeviceCapabilityByHttp(proxy, url, timeout, null);
        }

        /// <summary>
        /// Send HTTP GET request with specified proxy and UserAgent to retrieve DeviceDescription document.
        /// </summary>        
        /// <param name="proxy">Proxy url and port</param>
        /// <param name="url">Url of SunSoap server with query parameter "COMMAND=DeviceCapabilities"(added in case of device searching using UDP multicast)</param>
        /// <param name="timeout">Timeout in case of retrieving the DeviceDescription document</param>
        /// <param name="userAgent">UserAgent(default to DEFAULT_USERAGENT) of the HTTP GET request</param>
        /// <returns>DeviceDescription document</returns>
        /// <exception cref="Exception">Exception in case of retrieving the DeviceDescription document</exception>
        public static XmlDocument GetDeviceCapabilityByHttp(string proxy, string url, int timeout, string userAgent)
        {
            // Stays null when a WebException is caught, so network failures return null instead of
            // throwing.
            XmlDocument retDoc = null;
            string body = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
                //Set Proxy
                if (null != proxy && proxy.Length > 0)
                {
                    request.Proxy = new WebProxy(proxy);
                }
                else
                {
                    // An empty proxy makes the request connect directly and ignore any system-wide
                    // proxy settings.
                    request.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                }
                //Set UserAgent
                if (null != userAgent && userAgent.Length > 0)
                {
                    request.UserAgent = userAgent;
                }
                // HttpWebRequest.Timeout is in milliseconds and covers only GetResponse.
                request.Timeout = timeout;
                HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse();
                if ((request.HaveResponse) && (null != webResponse))
                {
                    System.IO.Stream stream = webResponse.GetResponseStream();
                    // body starts as null and each 512-byte chunk is decoded and appended. If the
                    // response is empty, body stays null and LoadXml throws, which reaches the
                    // SdkException wrapper below.
                    byte[] buff = new byte[512];
                    Decoder decoder = Encoding.UTF8.GetDecoder();
                    char[] chars = new char[Encoding.UTF8.GetMaxCharCount(512)];
                    int size = stream.Read(buff, 0, 512);
                    while (size > 0)
                    {
                        body += new string(chars, 0, decoder.GetChars(buff, 0, size, chars, 0));
                        size = stream.Read(buff, 0, 512);
                    }
                    stream.Close();
                    retDoc = new XmlDocument();
                    // Whitespace nodes are kept exactly as the device sent them.
                    retDoc.PreserveWhitespace = true;
                    retDoc.LoadXml(body);
                }
            }
            catch (WebException e)
            {
                // Timeouts, connection failures and non-success HTTP statuses end up here. They
                // are only traced, and the method returns null.
                Trace.WriteLine("GetDeviceCapabilityByHttp Error:" + e.Message);
            }
            catch (SdkException)
            {
                // Rethrown unchanged so an SdkException is not wrapped a second time.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, such as malformed XML, is wrapped in an SdkException with the
                // cause kept as the inner exception.
                throw new SdkException("GetDeviceCapabilityByHttp Error", e);
            }

            return retDoc;
        }
    }//ENd of class
}
