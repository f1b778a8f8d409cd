using System;
using System.IO;
using System.Net;
using System.Text;
using AbacusMFPCommonLib;
using AbacusWebService;
using Abacus.Konica;
using Backend.Tests.Abacus;
using Backend.Tests.JobLog;
using KonicaHost;
using MfpStandIn;
using Xunit;

namespace Backend.Tests.PullPrint
{
    // Pull print as the example host joins it: both pull-print servers with PullPrintHost over a stand-in database and a
    // folder of held documents, the MFP stand-in's panel and browser (and, for the rules, single device requests).
    [Collection("AbacusRegistry")]
    public class PullPrintTests : IDisposable
    {
        readonly MfpState _state = new MfpState();
        readonly MfpDevice _device;
        readonly PullPrintHost _host;
        readonly string _bob;
        /// <summary>
        /// http or https, following the Konica SSL setting. It is used for every URL the tests
        /// build.
        /// </summary>
        readonly string _scheme;

        public PullPrintTests()
        {
            _device = JobLogTestEnv.StartDevice(_state);
            string database = AbacusTestEnv.NewDatabase();
            // Points the Abacus root settings at the new database before the host starts.
            new SettingsWriter(eModuleType.eModuleTypeAbacusRoot).WriteStringValue("DBName", database);
            SettingsWriter konica = new SettingsWriter(eModuleType.Konica);
            konica.WriteStringValue("ServerAddress", "127.0.0.1");
            // The panel and browser pull-print servers get separate free ports. Tests read them
            // back through Abacus_Konica_Helper.
            konica.WriteDWORDValue("konicafollowmeport", AbacusTestEnv.FreePort());
            konica.WriteDWORDValue("konicafollowmebrowserport", AbacusTestEnv.FreePort());
            _scheme = Abacus_Konica_Helper.GetUseKonicaSSL() ? "https" : "http";

            // A new folder per test, so each test starts with the same four held documents
            // whatever earlier tests printed or deleted.
            string held = Path.Combine(AbacusTestEnv.Root, "held-" + Guid.NewGuid().ToString("N"));
            _bob = Path.Combine(held, "bob");
            Directory.CreateDirectory(_bob);
            Directory.CreateDirectory(Path.Combine(held, "alice"));
            // The a-, b- and c- prefixes fix the document order. The tests expect
            // Documents(...)[0] to be a-notes.pcl and index 2 to be the third file.
            File.WriteAllText(Path.Combine(_bob, "a-notes.pcl"), "notes of bob");
            File.WriteAllText(Path.Combine(_bob, "b-report.ps"), "%!PS report");
            File.WriteAllText(Path.Combine(_bob, "c-slides.pdf"), "%PDF slides");
            File.WriteAllText(Path.Combine(held, "alice", "plan.pdf"), "%PDF plan");

            _host = new PullPrintHost("database=" + database, held);
            // The host sends released documents to the raw listener port that ListenRaw returns.
            _host.RawPort = _device.ListenRaw(0);
            // If Start returns false, the constructor fails, and so does the test.
            Assert.True(_host.Start());
        }

        public void Dispose()
        {
            _host.Stop();
            _device.Stop();
        }

        /// <summary>
        /// Builds an MfpPull for one server port and function version list, logs to the given
        /// writer, and sets it as the device's Pull.
        /// </summary>
        MfpPull Pull(int port, string[] version, StringWriter log)
        {
            MfpPull pull = new MfpPull(_device, _scheme + "://127.0.0.1:" + port + "/", version);
            pull.Log = log;
            _device.Pull = pull;
            return pull;
        }

        /// <summary>
        /// Polls up to 50 times, 100 ms apart (about 5 s), for a file the host removes while the
        /// test waits, then reports whether the file is gone.
        /// </summary>
        static bool Gone(string file)
        {
            for (int i = 0; i < 50 && File.Exists(file); i++)
                System.Threading.Thread.Sleep(100);
            return !File.Exists(file);
        }

        [Fact]
        public void Panel_lists_the_users_documents_prints_one_and_deletes_one()
        {
            StringWriter log = new StringWriter();
            // The log lines checked below show that the panel run listed three documents, started
            // job 1 on the first and deleted the second.
            Pull(Abacus_Konica_Helper.GetPullPrintServerPort(), MfpPull.PanelVersion, log).Panel("bob", "bobpw", -1, 1, 2);

            string text = log.ToString();
            Assert.Contains("signed in as bob", text);
            Assert.Contains("DevReqExtGetData: 3 documents", text);
            Assert.Contains("DevReqExtStartJob: job 1 started", text);
            Assert.Contains("DevReqExtDeleteObject: deleted b-report.ps", text);
            Assert.Contains("notes of bob", Encoding.ASCII.GetString(_state.PrintData[0]));
            Assert.True(Gone(Path.Combine(_bob, "a-notes.pcl")), "the printed document is released once its job has ended");
            // Only c-slides.pdf is left: one document was printed and released, and one was
            // deleted.
            Assert.Equal(new[] { Path.Combine(_bob, "c-slides.pdf") }, Directory.GetFiles(_bob));
        }

        // The authentication service (the web service stand-in) is told the device's logged-on user: none at session begin, then bob.
        [Fact]
        public void Browser_start_prints_the_session_users_held_document_and_tells_the_logged_on_user()
        {
            // Only a-notes.pcl is left held, so it is the document the browser start prints.
            File.Delete(Path.Combine(_bob, "b-report.ps"));
            File.Delete(Path.Combine(_bob, "c-slides.pdf"));
            int port = AbacusTestEnv.FreePort();
            // A ServerAddress with a port sends the logged-on user notices to the ActivityService
            // started next.
            new SettingsWriter(eModuleType.Konica).WriteStringValue("ServerAddress", "127.0.0.1:" + port);
            ActivityService service = new ActivityService("127.0.0.1", port);
            service.Log = new StringWriter();
            service.Start();
            StringWriter log = new StringWriter();
            Pull(Abacus_Konica_Helper.GetPullPrintBrowserServerPort(), MfpPull.BrowserVersion, log).Browser("bob", "bobpw", -1);
            service.Stop();

            Assert.Contains("the Start key may start the job", log.ToString());
            Assert.Contains("notes of bob", Encoding.ASCII.GetString(_state.PrintData[0]));
            Assert.True(Gone(Path.Combine(_bob, "a-notes.pcl")));
            // Carriage returns are removed so the comparison holds whatever line ending the writer
            // uses.
            Assert.Equal("SetUser 127.0.0.1: no one logged on\nSetUser 127.0.0.1: bob logged on\n", service.Log.ToString().Replace("\r", ""));
        }

        [Fact]
        public void A_print_limit_is_kept_for_the_signed_in_user_and_forbids_colour_jobs()
        {
            // Connects only. Requests sent before SignIn carry no User element.
            PanelDevice panel = new PanelDevice(_scheme, Abacus_Konica_Helper.GetPullPrintServerPort());
            panel.SignIn("bob", "bobpw");
            // Index 0 is a-notes.pcl, the first held document.
            string id = _host.Documents("bob")[0].ID;

            // A limit for a user other than the one signed in is refused with ResultInfo 2.
            Assert.Contains("<ResultInfo>2</ResultInfo>", panel.Limit("alice", "2", "2"));
            // For the signed-in user, colour is not allowed and monochrome is allowed.
            Assert.Contains("<ResultInfo>1</ResultInfo>", panel.Limit("bob", "1", "2"));
            // Colour 2 asks for colour, which the limit refuses, and the reply gives the reason.
            string colour = panel.StartJob(id, "2");
            Assert.Contains("<ResultInfo>2</ResultInfo>", colour);
            Assert.Contains("The print limit forbids Color printing", colour);
            Assert.Contains("<ResultInfo>1</ResultInfo>", panel.StartJob(id, "1"));
            Assert.Contains("notes of bob", Encoding.ASCII.GetString(_device.WaitPrintData(0, 10000)));
        }

        [Fact]
        public void Only_documents_the_user_holds_are_deleted()
        {
            PanelDevice panel = new PanelDevice(_scheme, Abacus_Konica_Helper.GetPullPrintServerPort());
            string alices = _host.Documents("alice")[0].ID;
            // With no user signed in, the delete is refused.
            Assert.Contains("<ResultInfo>2</ResultInfo>", panel.Delete(alices));
            panel.SignIn("bob", "bobpw");

            // Once signed in as the other user, deleting the first user's document is refused as
            // not held, and that document stays.
            string refused = panel.Delete(alices);
            Assert.Contains("<ResultInfo>2</ResultInfo>", refused);
            Assert.Contains("No such document held", refused);
            Assert.Single(_host.Documents("alice"));
            // The signed-in user's own third document is deleted, which leaves two.
            Assert.Contains("<ResultInfo>1</ResultInfo>", panel.Delete(_host.Documents("bob")[2].ID));
            Assert.Equal(2, _host.Documents("bob").Count);
        }

        [Fact]
        public void A_job_that_failed_keeps_its_document_held()
        {
            PanelDevice panel = new PanelDevice(_scheme, Abacus_Konica_Helper.GetPullPrintServerPort());
            panel.SignIn("bob", "bobpw");
            Assert.Contains("<ResultInfo>1</ResultInfo>", panel.StartJob(_host.Documents("bob")[0].ID, "1"));
            Assert.NotNull(_device.WaitPrintData(0, 10000));

            // Status 3 reports the job as failed, and the document stays held instead of being
            // released.
            panel.JobStatus("3");
            Assert.True(File.Exists(Path.Combine(_bob, "a-notes.pcl")));
            Assert.Equal(3, _host.Documents("bob").Count);
        }
    }

    // The device's single pull-print requests (MessagePull 4.13) to the panel server, for the rules the flows rest on.
    class PanelDevice
    {
        /// <summary>
        /// Device information sent with the connect and with every session request.
        /// </summary>
        const string Device = "<DeviceInformation><DeviceID>00-11-22-33-44-55</DeviceID></DeviceInformation>";
        readonly string _url;
        /// <summary>
        /// The session ID from the connect reply. It is null until then, which makes Post leave out
        /// the session block for the connect itself.
        /// </summary>
        string _session;
        /// <summary>
        /// Empty until SignIn, so earlier requests carry no user.
        /// </summary>
        string _user = "";

        public PanelDevice(string scheme, int port)
        {
            _url = scheme + "://127.0.0.1:" + port + "/";
            string reply = Post("DevReqExtConnect", "<ApplicationRegistration><Name>Pull print</Name><Node></Node><No>1</No></ApplicationRegistration>" + Device + "<Langcode>2</Langcode>");
            // Takes the text after '<Session><ID>', which is 13 characters long, up to the next
            // '<'.
            _session = reply.Substring(reply.IndexOf("<Session><ID>") + 13).Split('<')[0];
        }

        public void SignIn(string name, string password)
        {
            // The sign-in must succeed. The user block kept for later requests leaves out the
            // password.
            Assert.Contains("<ResultInfo>1</ResultInfo>", Post("DevReqExtAuthenticate", "<User>" + SoapCall.Element("ID", name) + SoapCall.Element("Name", name)
                + SoapCall.Element("Password", password) + "</User><Langcode>2</Langcode>"));
            _user = "<User>" + SoapCall.Element("ID", name) + SoapCall.Element("Name", name) + "</User>";
        }

        // ColorPrint and BwPrint: 2 allowed, 1 not.
        public string Limit(string user, string colour, string monochrome)
        {
            return Post("DevReqExtSetPrintLimitation", "<User>" + SoapCall.Element("ID", user) + SoapCall.Element("Name", user) + "</User><PrintLimitation>"
                + SoapCall.Element("ColorPrint", colour) + SoapCall.Element("BwPrint", monochrome) + "</PrintLimitation>");
        }

        // Colour: 1 monochrome, 2 colour.
        public string StartJob(string document, string colour)
        {
            return Post("DevReqExtStartJob", _user + "<PrintObjectSetting><PrintObjectType>2</PrintObjectType><PrintObjectList><ArraySize>1</ArraySize><PrintObject><Priority>1</Priority>"
                + SoapCall.Element("ID", document) + "</PrintObject></PrintObjectList></PrintObjectSetting><PrintSetting><Color>" + SoapCall.Element("Value", colour) + "</Color></PrintSetting>");
        }

        public string Delete(string document)
        {
            return Post("DevReqExtDeleteObject", _user + "<PrintObjectSetting><PrintObjectType>2</PrintObjectType><PrintObjectList><ArraySize>1</ArraySize><PrintObject>"
                + SoapCall.Element("ID", document) + "</PrintObject></PrintObjectList></PrintObjectSetting>");
        }

        // Status: 2 ended, 3 error.
        public void JobStatus(string status)
        {
            // Always reports job 1, the id that the first started job gets in the panel flow.
            Post("DevRptExtJobStatus", "<JobInformation><BasicInformation><JobID>1</JobID><DriverJobID></DriverJobID></BasicInformation><Configuration>"
                + SoapCall.Element("Status", status) + "</Configuration></JobInformation>");
        }

        string Post(string name, string content)
        {
            // Wraps the call in a SOAP envelope with FunctionVersion 3, 4, 13. Once a session
            // exists, it adds the application registration, device and session blocks before the
            // content.
            byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
                + SoapCall.Root(name, SoapCall.FunctionVersion("3", "4", "13", "") + (_session == null ? "" : "<ApplicationRegistration><Node></Node></ApplicationRegistration>"
                + Device + "<Session>" + SoapCall.Element("ID", _session) + "</Session>") + content) + "</SOAP-ENV:Body></SOAP-ENV:Envelope>");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // SOAPAction carries the quoted request name.
            request.Headers.Add("SOAPAction", "\"" + name + "\"");
            request.ServerCertificateValidationCallback = delegate { return true; };
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            // GetResponse throws on an HTTP error status, so such a reply fails the test as an
            // exception. The refusals the tests check arrive as ResultInfo in an ordinary reply.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }
    }
}
