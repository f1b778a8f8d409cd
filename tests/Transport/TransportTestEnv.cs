using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;

namespace Backend.Tests.Transport
{
    // Plays the device: posts SOAP requests to the listener and reads the answer.
    static class TransportTestEnv
    {
        public const string Ns = "http://www.dradevio.com/service/ExtOpenAPI";


        // listener.p12: a self-signed test certificate for CN=127.0.0.1, no password.
        public static string DataFile(string name, [CallerFilePath] string here = "")
        {
            // CallerFilePath fills here with the caller's source path at compile time, so name
            // resolves relative to that source file's folder.
            return Path.Combine(Path.GetDirectoryName(here), name);
        }

        public static string Envelope(string message)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
                + message + "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }

        // Returns the HTTP status and the body text.
        public static HttpStatusCode Post(int port, string message, out string reply)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/");
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // With no proxy, loopback posts go straight to the listener.
            request.Proxy = null;
            request.Timeout = 10000;
            byte[] data = Encoding.UTF8.GetBytes(Envelope(message));
            using (Stream s = request.GetRequestStream())
                s.Write(data, 0, data.Length);
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // An error status such as 500 arrives as a WebException with the response
                // attached, and its body is still read. With no response, such as on a failed
                // connection or a timeout, the exception is rethrown.
                response = (HttpWebResponse)ex.Response;
                if (response == null)
                    throw;
            }
            using (response)
            using (StreamReader r = new StreamReader(response.GetResponseStream()))
            {
                reply = r.ReadToEnd();
                return response.StatusCode;
            }
        }
    }
}
