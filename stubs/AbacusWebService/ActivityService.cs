// Stands in for the Abacus web service's AddAbacusActivity call
// (POST /AbacusWebServices/AbacusWebServicesExt.dll?AddAbacusActivity), as ActivityUploader uses it:
// reads the posted <activities> list and answers <reply status=…><activity id=… status=…/>…</reply>.
// An activity is taken when it has an id and a document; the reply is "success" when all are taken.
// GetDataCacheFile and SetUser on the same port are answered by CacheAndLogon.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace AbacusWebService
{
    public class ActivityService
    {
        const string ServicePath = "/AbacusWebServices/AbacusWebServicesExt.dll";
        const string LogonPath = "/AbacusAuth/AJAXHandler.aspx";
        readonly HttpListener _listener = new HttpListener();
        public TextWriter Log = TextWriter.Null;
        public readonly CacheAndLogon Calls = new CacheAndLogon();

        public ActivityService(string host, int port)
        {
            _listener.Prefixes.Add("http://" + host + ":" + port + "/");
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
                try
                {
                    Answer(ctx);
                }
                catch (Exception ex)
                {
                    Log.WriteLine("request failed: " + ex.Message);
                }
            }
        }

        void Answer(HttpListenerContext ctx)
        {
            HttpListenerRequest request = ctx.Request;
            string reply = null;
            string call = request.Url.Query.TrimStart('?').Split('&')[0];
            if (request.HttpMethod == "POST" && request.Url.AbsolutePath == ServicePath && call == "AddAbacusActivity")
            {
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    reply = AddActivities(reader.ReadToEnd());
            }
            else if (request.HttpMethod == "POST" && request.Url.AbsolutePath == ServicePath && call == "GetDataCacheFile")
                reply = Calls.GetDataCacheFile(request.QueryString["version"], Log);
            else if (request.HttpMethod == "POST" && request.Url.AbsolutePath == LogonPath && call == "SetUser=true")
                reply = Calls.SetUser(request.QueryString["KonicaDevice"] ?? string.Empty, request.QueryString["KonicaUser"] ?? string.Empty, Log);
            byte[] body = Encoding.UTF8.GetBytes(reply ?? string.Empty);
            ctx.Response.StatusCode = reply == null ? 404 : 200;
            ctx.Response.ContentType = "text/xml";
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        string AddActivities(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(xml);
            }
            catch (XmlException ex)
            {
                Log.WriteLine("not an activity list: " + ex.Message);
                return "<reply status=\"failure\"/>";
            }
            if (doc.DocumentElement.Name != "activities")
                return "<reply status=\"failure\"/>";
            StringBuilder answers = new StringBuilder();
            bool allTaken = true;
            foreach (XmlElement activity in doc.DocumentElement.SelectNodes("activity"))
            {
                string id = activity.GetAttribute("id");
                XmlElement document = (XmlElement)activity.SelectSingleNode("document");
                bool taken = id.Length > 0 && document != null;
                allTaken &= taken;
                string status = taken ? "success" : "failure";
                Log.WriteLine("activity id={0} type={1} user={2} pages={3} copies={4}: {5}", id, activity.GetAttribute("type"),
                    document == null ? "" : document.GetAttribute("username"), document == null ? "" : document.GetAttribute("pages"),
                    document == null ? "" : document.GetAttribute("copies"), status);
                answers.Append("<activity id=\"" + SecurityElement.Escape(id) + "\" status=\"" + status + "\"/>");
            }
            return "<reply status=\"" + (allTaken ? "success" : "failure") + "\">" + answers + "</reply>";
        }
    }
}
