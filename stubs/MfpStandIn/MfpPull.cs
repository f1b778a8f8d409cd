// Stands in for the MFP's panel and browser as the pull-print applications see them: it sends the device's
// MessagePull 4.13 requests (function version 3/4.13) to the application's pull-print server, or the
// MessagePullBrowser 4.13 ones (9/4.13) to its browser server, in a device's order, and prints each outcome.
// Panel: connect, the first screen (its items when it is the sign-in screen), sign-in, the next screen and its
// document list, the print settings, job start of one document (its print data arrives on the raw port, then the
// job status report), deletion of one, the list again, disconnect. Browser: connect, sign-in (the session's user),
// the Start key (job start confirmation, job start, print data, job status), disconnect.
// MfpStandIn.exe [/port PORT] [/raw PORT] /pull SERVER (/user NAME PASSWORD | /card NUMBER) [/print N] [/delete N]
// MfpStandIn.exe [/port PORT] [/raw PORT] /pullbrowser SERVER (/user NAME PASSWORD | /card NUMBER)
// SERVER: the server's port on 127.0.0.1, or its URL; N counts the documents of the first list from 1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace MfpStandIn
{
    public class MfpPull
    {
        // What the device description lists for pull print (type 3) and pull print in the browser (type 9).
        public static readonly string[] PanelVersion = { "3", "4", "13" };
        public static readonly string[] BrowserVersion = { "9", "4", "13" };
        const string Langcode = "2";
        // How long [ms] a started job waits for its print data.
        public int PrintWait = 30000;
        readonly MfpDevice _device;
        readonly string _url;
        readonly string[] _version;
        readonly Application _application;
        public string Session;
        string _user = "";
        public TextWriter Log = TextWriter.Null;

        public MfpPull(MfpDevice device, string url, string[] version)
        {
            _device = device;
            _url = url;
            _version = version;
            _application = device.PullApplication(version);
        }

        public static void Run(MfpDevice device, string[] args, int start)
        {
            string server = args[start + 1];
            bool browser = args[start].ToLower() == "/pullbrowser";
            MfpPull pull = new MfpPull(device, int.TryParse(server, out int port) ? "http://127.0.0.1:" + port + "/" : server, browser ? BrowserVersion : PanelVersion);
            pull.Log = Console.Out;
            string name = null, password = null;
            int card = -1, print = 0, delete = 0;
            for (int i = start + 2; i < args.Length; i++)
            {
                switch (args[i].ToLower())
                {
                    case "/user": name = args[++i]; password = args[++i]; break;
                    case "/card": card = Convert.ToInt32(args[++i]); break;
                    case "/print": print = Convert.ToInt32(args[++i]); break;
                    case "/delete": delete = Convert.ToInt32(args[++i]); break;
                }
            }
            device.Pull = pull;
            if (browser)
                pull.Browser(name, password, card);
            else
                pull.Panel(name, password, card, print, delete);
            device.Pull = null;
        }

        public void Panel(string name, string password, int card, int print, int delete)
        {
            if (!Connect())
                return;
            SoapCall screen = Screen("1", "");
            if (Get(screen, "Screen", "Type") == "2")
                Ok(Send("DevReqExtGetData", Header() + "<Screen>" + SoapCall.Element("ID", Get(screen, "Screen", "ID")) + "<Type>2</Type></Screen>" + SoapCall.Element("Langcode", Langcode), null));
            if (SignIn(name, password, card))
            {
                screen = Screen("2", Get(screen, "Screen", "ID"));
                List<string[]> documents = Documents(screen);
                SoapCall configuration = Send("DevReqExtGetApplicationConfiguration", Header(), null);
                XmlElement setting = Ok(configuration) ? SoapCall.Child(configuration.Message, "PrintSetting") : null;
                if (setting != null)
                    Log.WriteLine("DevReqExtGetApplicationConfiguration: print settings{0}", Values(setting));
                if (print > 0 && print <= documents.Count)
                    StartJob(setting == null ? "" : setting.OuterXml, "<PrintObjectSetting><PrintObjectType>2</PrintObjectType><PrintObjectList><ArraySize>1</ArraySize><PrintObject><Priority>1</Priority>"
                        + SoapCall.Element("ID", documents[print - 1][0]) + SoapCall.Element("Name", documents[print - 1][1]) + "</PrintObject></PrintObjectList></PrintObjectSetting>");
                if (delete > 0 && delete <= documents.Count && Ok(Send("DevReqExtDeleteObject", Header() + "<PrintObjectSetting><PrintObjectType>2</PrintObjectType><PrintObjectList><ArraySize>1</ArraySize><PrintObject>"
                    + SoapCall.Element("ID", documents[delete - 1][0]) + "</PrintObject></PrintObjectList></PrintObjectSetting>", null)))
                    Log.WriteLine("DevReqExtDeleteObject: deleted {0}", documents[delete - 1][1]);
                if (print > 0 || delete > 0)
                    Documents(screen);
            }
            Disconnect();
        }

        public void Browser(string name, string password, int card)
        {
            if (!Connect())
                return;
            if (SignIn(name, password, card) && Ok(Send("DevReqExtConfirmStartJob", Header(), null)))
            {
                Log.WriteLine("DevReqExtConfirmStartJob: the Start key may start the job");
                StartJob("", "");
            }
            Disconnect();
        }

        bool Connect()
        {
            SoapCall reply = Send("DevReqExtConnect", "<ApplicationRegistration>" + SoapCall.Element("Name", _application.Name) + SoapCall.Element("Node", _application.Node)
                + SoapCall.Element("No", _application.No) + "</ApplicationRegistration><DeviceInformation>" + SoapCall.Element("DeviceID", MfpPanel.DeviceID) + "</DeviceInformation>"
                + SoapCall.Element("Langcode", Langcode), null);
            if (!Ok(reply))
                return false;
            Session = reply.Text("Session", "ID");
            Log.WriteLine("DevReqExtConnect: session {0}", Session);
            return true;
        }

        // By user and password, or by card: the card reader's data (type 26, then the number shifted left by one, big-endian).
        bool SignIn(string name, string password, int card)
        {
            int data = card << 1;
            SoapCall reply = Send("DevReqExtAuthenticate", Header() + (card < 0 ? "<User>" + SoapCall.Element("ID", name) + SoapCall.Element("Name", name) + SoapCall.Element("Password", password) + "</User>"
                : "<AuthenticationDevice><CardType>1</CardType></AuthenticationDevice>") + SoapCall.Element("Langcode", Langcode),
                card < 0 ? null : new byte[] { 26, (byte)(data >> 24), (byte)(data >> 16), (byte)(data >> 8), (byte)data });
            if (!Ok(reply))
                return false;
            _user = "<User>" + SoapCall.Element("ID", reply.Text("User", "ID") ?? name) + SoapCall.Element("Name", reply.Text("User", "Name") ?? name) + "</User>";
            Log.WriteLine("DevReqExtAuthenticate: signed in as {0} ({1})", reply.Text("User", "ID") ?? name, reply.Text("User", "Name") ?? name);
            return true;
        }

        // The screen the application shows after the event (1: start, 2: sign-in) on the screen.
        SoapCall Screen(string eventType, string screen)
        {
            SoapCall reply = Send("DevReqExtGetScreen", Header() + "<EventInfo>" + SoapCall.Element("Type", eventType) + "<Screen>" + SoapCall.Element("ID", screen) + "</Screen><Source><ID></ID></Source></EventInfo>"
                + SoapCall.Element("Langcode", Langcode), null);
            if (Ok(reply))
                Log.WriteLine("DevReqExtGetScreen: screen {0} (type {1})", reply.Text("Screen", "ID"), reply.Text("Screen", "Type"));
            return reply;
        }

        // The documents (ID, name) of the screen's list.
        List<string[]> Documents(SoapCall screen)
        {
            List<string[]> documents = new List<string[]>();
            SoapCall reply = Send("DevReqExtGetData", Header() + "<Screen>" + SoapCall.Element("ID", Get(screen, "Screen", "ID")) + SoapCall.Element("Type", Get(screen, "Screen", "Type") ?? "8")
                + "</Screen><ObtainCondition><Start>1</Start><Length>100</Length></ObtainCondition>" + SoapCall.Element("Langcode", Langcode), null);
            if (!Ok(reply))
                return documents;
            XmlElement data = SoapCall.Child(reply.Message, "PrintObjectData");
            XmlElement list = data == null ? null : SoapCall.Child(data, "PrintObjectList");
            if (list != null)
                foreach (XmlNode node in list.ChildNodes)
                    if (node.LocalName == "PrintObject")
                        documents.Add(new string[] { SoapCall.Child((XmlElement)node, "ID").InnerText, SoapCall.Child((XmlElement)node, "Name").InnerText });
            Log.WriteLine("DevReqExtGetData: {0} documents", documents.Count);
            for (int i = 0; i < documents.Count; i++)
                Log.WriteLine("  {0}: {1} {2}", i + 1, documents[i][0], documents[i][1]);
            return documents;
        }

        // Starts the job, waits for its print data on the raw port and reports its end (or its error when none came).
        public void StartJob(string printSetting, string printObjects)
        {
            int count = _device.PrintDataCount;
            if (!Ok(Send("DevReqExtStartJob", Header() + printSetting + printObjects, null)))
                return;
            Log.WriteLine("DevReqExtStartJob: job {0} started", count + 1);
            byte[] data = _device.WaitPrintData(count, PrintWait);
            if (data == null)
                Log.WriteLine("No print data came within {0} ms", PrintWait);
            Send("DevRptExtJobStatus", Header() + "<JobInformation><BasicInformation>" + SoapCall.Element("JobID", count + 1) + SoapCall.Element("DriverJobID", MfpDevice.DriverJobID(data))
                + "</BasicInformation><Configuration>" + SoapCall.Element("Status", data == null ? "3" : "2") + "</Configuration></JobInformation>", null);
        }

        void Disconnect()
        {
            Send("DevRptExtDisconnect", Header(), null);
        }

        string Header()
        {
            return "<ApplicationRegistration>" + SoapCall.Element("Node", _application.Node) + "</ApplicationRegistration><DeviceInformation>" + SoapCall.Element("DeviceID", MfpPanel.DeviceID)
                + "</DeviceInformation><Session>" + SoapCall.Element("ID", Session) + "</Session>" + _user;
        }

        bool Ok(SoapCall reply)
        {
            if (reply.Message != null && reply.Text("Result", "ResultInfo") == "1")
                return true;
            if (reply.Message != null)
                Log.WriteLine("{0} refused: {1} {2}{3}", reply.Name, reply.Text("Result", "ErrorInfo", "Code"), reply.Text("Result", "ErrorInfo", "Description"), reply.Text("faultstring"));
            return false;
        }

        static string Get(SoapCall reply, params string[] path)
        {
            return reply.Message == null ? null : reply.Text(path);
        }

        // The setting's values as " Name=value".
        static string Values(XmlElement setting)
        {
            StringBuilder values = new StringBuilder();
            foreach (XmlNode node in setting.ChildNodes)
                if (node is XmlElement && SoapCall.Child((XmlElement)node, "Value") != null)
                    values.Append(" " + node.LocalName + "=" + SoapCall.Child((XmlElement)node, "Value").InnerText);
            return values.ToString();
        }

        // Posts one device request or report (the attachment as multipart/related); the reply's Message is null when none came.
        SoapCall Send(string name, string content, byte[] attachment)
        {
            SoapCall reply = new SoapCall();
            reply.Name = name;
            string status;
            string text = MfpDevice.Post(_url, name, SoapCall.Root(name, SoapCall.FunctionVersion(_version[0], _version[1], _version[2], "") + content), attachment, out status);
            if (text == null)
                Log.WriteLine("{0} failed: {1}", name, status);
            else if (text.Length == 0)
                Log.WriteLine("{0} sent: {1}", name, status);
            else
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(text);
                reply.Message = SoapCall.Child(SoapCall.Child(doc.DocumentElement, "Body"), null);
            }
            return reply;
        }
    }
}
