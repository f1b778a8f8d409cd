using System;
using System.IO;
using System.Net;

namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{
    /// <summary>
    /// Fetches a file the device keeps (such as the job log at the address its notice names) over
    /// HTTP(S) with the operator's user name and password.
    /// </summary>
    public class DeviceContentsManager
    {
        private string m_ProxyAddress;
        private int m_Timeout;

        public DeviceContentsManager(int timeout) : this(null, timeout)
        {
        }

        public DeviceContentsManager(string proxyAddress, int timeout)
        {
            m_ProxyAddress = proxyAddress;
            m_Timeout = timeout;
        }

        /// <summary>
        /// Reads the file at contextPath (a full URL) into outputData.
        /// </summary>
        public HttpResultInfo GetJobLog(string contextPath, string userName, string password, ref Stream outputData)
        {
            HttpResultInfo result = new HttpResultInfo();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(contextPath);
                request.Credentials = new NetworkCredential(userName, password);
                request.Proxy = string.IsNullOrEmpty(m_ProxyAddress) ? null : new WebProxy(m_ProxyAddress);
                if (m_Timeout > 0)
                {
                    request.Timeout = m_Timeout;
                }
                // The device's certificate is self-signed.
                request.ServerCertificateValidationCallback = delegate { return true; };
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    MemoryStream stream = new MemoryStream();
                    response.GetResponseStream().CopyTo(stream);
                    stream.Position = 0;
                    outputData = stream;
                    result.HttpResponse = (int)response.StatusCode;
                    result.TotalStatus = true;
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                result.HttpResponse = (response == null) ? 0 : (int)response.StatusCode;
                result.ErrorInfomation.ErrorMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// The host of a URI, e.g. "192.168.0.5" of "https://192.168.0.5:443/DAV/log.xml".
        /// </summary>
        public static string URI2IPAddress(string uri)
        {
            return new Uri(uri).Host.Trim('[', ']');
        }
    }

    public class HttpResultInfo
    {
        private ErrorInfomation m_ErrorInfomation = new ErrorInfomation();

        public bool TotalStatus { get; set; }
        public int HttpResponse { get; set; }

        public ErrorInfomation ErrorInfomation
        {
            get { return m_ErrorInfomation; }
        }
    }

    public class ErrorInfomation
    {
        public string ErrorMessage { get; set; }
    }
}
