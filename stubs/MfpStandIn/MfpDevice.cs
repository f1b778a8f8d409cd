// Stands in for the MFP's network side: one HTTP listener on 127.0.0.1 that serves the device description
// (GET /OpenAPI/DeviceDescription/), its contents folder (/DAV/) and the OpenAPI SOAP requests (POST), each handed to the handler
// registered for its message name; the login and logout of its administrators; and the reports it posts
// to the application's listening port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace MfpStandIn
{
    public delegate string MessageHandler(SoapCall call);

    public partial class MfpDevice
    {
        const string DescriptionPath = "/OpenAPI/DeviceDescription/";
        // The device's refusal codes (Result/ErrorInfo/Code).
        const string ErrLogin = "2";
        const string ErrSession = "3";
        readonly HttpListener _listener = new HttpListener();
        readonly Dictionary<string, MessageHandler> _handlers = new Dictionary<string, MessageHandler>();
        readonly MfpState _state;
        readonly int _port;
        public TextWriter Log = TextWriter.Null;

        public MfpDevice(MfpState state, int port)
        {
            _state = state;
            _port = port;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _handlers["AppReqExtLogin"] = Login;
            _handlers["AppReqExtLogout"] = Logout;
            AddSetupMessages();
            AddJobLogMessages();
            AddPullMessages();
        }

        public void Start()
        {
            _listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            _listener.Close();
            if (_search != null)
                _search.Close();
        }

        void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate
                {
                    try
                    {
                        Answer(ctx);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLine("request failed: " + ex.Message);
                    }
                });
            }
        }

        void Answer(HttpListenerContext ctx)
        {
            HttpListenerRequest request = ctx.Request;
            string contentType = "text/xml; charset=utf-8";
            byte[] body = new byte[0];
            ctx.Response.StatusCode = 404;
            if (request.HttpMethod == "GET" && request.Url.AbsolutePath == DescriptionPath)
            {
                Log.WriteLine("DeviceDescription");
                body = Encoding.UTF8.GetBytes(Description());
                ctx.Response.StatusCode = 200;
            }
            else if (request.Url.AbsolutePath.StartsWith(ContentsPath))
                body = Contents(request, ctx.Response);
            else if (request.HttpMethod == "POST")
            {
                SoapCall call = new SoapCall();
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    body = Encoding.UTF8.GetBytes(Envelope(Dispatch(reader.ReadToEnd(), call)));
                if (call.Attachment != null)
                    body = Multipart(body, call.Attachment, out contentType);
                ctx.Response.StatusCode = call.IsFault ? 500 : 200;
            }
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        string Dispatch(string xml, SoapCall call)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                XmlElement body = SoapCall.Child(doc.DocumentElement, "Body");
                call.Message = body == null ? null : SoapCall.Child(body, null);
                call.Name = call.Message.LocalName;
            }
            catch (Exception ex)
            {
                call.Name = "";
                return call.Fault("Client", "Not a SOAP request: " + ex.Message);
            }
            Log.WriteLine(call.Name);
            MessageHandler handler;
            if (!_handlers.TryGetValue(call.Name, out handler))
                return call.Fault("Client", "Unknown message " + call.Name);
            try
            {
                lock (_state)
                    return handler(call);
            }
            catch (Exception ex)
            {
                return call.Fault("Server", ex.Message);
            }
        }

        // Posts one device request or report to the application (the attachment as multipart/related) and returns
        // the reply's text, or null when no answer came; status is the HTTP status, or why nothing came.
        internal static string Post(string url, string name, string message, byte[] attachment, out string status)
        {
            string contentType = "text/xml; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(Envelope(message));
            if (attachment != null)
                body = Multipart(body, attachment, out contentType);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = contentType;
            request.Headers.Add("SOAPAction", "\"" + name + "\"");
            request.Proxy = null;
            request.Timeout = 60000;
            // The device trusts the certificate the application was registered with.
            request.ServerCertificateValidationCallback = delegate { return true; };
            WebResponse response;
            try
            {
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                response = request.GetResponse();
            }
            catch (WebException ex)
            {
                response = ex.Response;
                if (response == null)
                {
                    status = ex.Message;
                    return null;
                }
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                status = ((int)((HttpWebResponse)response).StatusCode).ToString();
                return reader.ReadToEnd();
            }
        }

        internal static string Envelope(string message)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
                + message + "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }

        // multipart/related: the SOAP text, then the attachment's raw bytes.
        internal static byte[] Multipart(byte[] soap, byte[] attachment, out string contentType)
        {
            string boundary = "MIME_boundary_" + Guid.NewGuid().ToString("N");
            contentType = "multipart/related; type=\"text/xml\"; boundary=\"" + boundary + "\"";
            MemoryStream stream = new MemoryStream();
            Write(stream, Encoding.ASCII.GetBytes("--" + boundary + "\r\nContent-Type: text/xml; charset=utf-8\r\n\r\n"));
            Write(stream, soap);
            Write(stream, Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: binary\r\n\r\n"));
            Write(stream, attachment);
            Write(stream, Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n"));
            return stream.ToArray();
        }

        static void Write(Stream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }

        // Posts a device report to the application on 127.0.0.1:port; the application answers 202.
        public void Report(int port, string name, string message)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/");
                request.Method = "POST";
                request.ContentType = "text/xml; charset=utf-8";
                request.Headers.Add("SOAPAction", "\"" + name + "\"");
                request.Proxy = null;
                request.Timeout = 30000;
                byte[] data = Encoding.UTF8.GetBytes(Envelope(message));
                using (Stream stream = request.GetRequestStream())
                    Write(stream, data);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    Log.WriteLine("{0} sent to port {1}: {2}", name, port, (int)response.StatusCode);
            }
            catch (WebException ex)
            {
                Log.WriteLine("{0} to port {1} failed: {2}", name, port, ex.Message);
            }
        }

        string Login(SoapCall call)
        {
            if (Array.IndexOf(_state.AdminUsers, call.Text("OperatorInfo", "UserName")) < 0 || call.Text("OperatorInfo", "UserPassword") != _state.AdminPassword)
                return call.Refuse(ErrLogin, "Login failed: wrong user name or password");
            string authKey = Guid.NewGuid().ToString("N");
            _state.AuthKeys.Add(authKey);
            return call.Answer("<OperatorInfo>" + SoapCall.Element("AuthKey", authKey) + "</OperatorInfo>");
        }

        string Logout(SoapCall call)
        {
            if (!_state.AuthKeys.Remove(call.Text("OperatorInfo", "AuthKey") ?? ""))
                return call.Refuse(ErrSession, "Not logged in");
            return call.Answer("");
        }

        // A request of a logged-in administrator: its AuthKey is open, or it carries none and a session is.
        bool LoggedIn(SoapCall call)
        {
            string authKey = call.Text("OperatorInfo", "AuthKey");
            return string.IsNullOrEmpty(authKey) ? _state.AuthKeys.Count > 0 : _state.AuthKeys.Contains(authKey);
        }
    }
}
