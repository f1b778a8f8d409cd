/*
 * Tests browser pull print against two library builds, loading each build's types by name at run
 * time and driving them through dynamic, so one test body serves both minor versions. Manager
 * builds a MainControlManager with send and receive ports and a function version, and every test
 * starts from it. The confirm test puts a DevReqManager on the send port as the device. The
 * connect test posts SOAP messages to the receive port with Post. The raw-send test stands up a
 * one-shot proxy thread that captures the tunnelled bytes for comparison.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;
using Backend.Tests.Abacus;
using Xunit;

namespace Backend.Tests.MessagePullBrowser
{
    // Browser pull print at function version 9-3.5 (MessagePullBrowser3_5Library) and 9-3.6 (MessagePullBrowser3_6Library),
    // driven as SequencePullLibrary's Sequence, Receive and Job drive them. Both libraries have the same members, so one test body serves both (dynamic).
    public class MessagePullBrowserTests
    {

        /// <summary>
        /// Builds an assembly-qualified name whose assembly is the library itself: for "3_5" and
        /// "IF.X" it asks for DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.X in that
        /// library. Passing true makes a missing type throw instead of returning null.
        /// </summary>
        static Type Type(string version, string name)
        {
            string library = "DRADEVIO.OpenAPISDK.MessagePullBrowser" + version + "Library";
            return System.Type.GetType(library + "." + name + ", " + library, true);
        }

        static dynamic New(string version, string name)
        {
            // Every interface type lives under the IF namespace, so callers pass only the part
            // after "IF.". The type needs a public parameterless constructor.
            return Activator.CreateInstance(Type(version, "IF." + name));
        }

        static dynamic Manager(string version, int sendPort, int receivePort)
        {
            dynamic manager = Activator.CreateInstance(Type(version, "MainControlManager"), "127.0.0.1");
            dynamic setting = New(version, "DeviceCommunicationSettingNS.DeviceCommunicationSetting");
            setting.SendSetting = New(version, "DeviceCommunicationSettingNS.SendSetting");
            setting.SendSetting.Port = sendPort;
            setting.SendSetting.Timeout = 10000;
            setting.ReceiveSetting = New(version, "DeviceCommunicationSettingNS.ReceiveSetting");
            setting.ReceiveSetting.Port = receivePort;
            setting.FunctionVersionSetting = New(version, "DeviceCommunicationSettingNS.FunctionVersionSetting");
            setting.FunctionVersionSetting.FunctionVersion = New(version, "Common.FunctionVersionNS.FunctionVersion");
            setting.FunctionVersionSetting.FunctionVersion.ApplicationType = "9";
            setting.FunctionVersionSetting.FunctionVersion.Major = "3";
            // The minor part comes from the version string, so "3_6" gives "6". Major is fixed at
            // "3" and the application type at "9".
            setting.FunctionVersionSetting.FunctionVersion.Minor = version.Substring(2);
            setting.FunctionVersionSetting.FunctionVersion.Special = "";
            // The tests later read manager.DeviceCommunicationSetting back to reuse its
            // FunctionVersion, so this setting is kept by the manager, not just copied from.
            manager.InitDeviceCommunicationSetting(setting);
            return manager;
        }

        // The answered Confirm goes through SequencePullLibrary in MessagePullBrowserVersionsTests; here the device refuses it.
        [Theory]
        [InlineData("3_5")]
        [InlineData("3_6")]
        public void Confirm_RefusedByTheDevice_ReturnsItsErrorInTheStatus(string version)
        {
            int port = AbacusTestEnv.FreePort();
            // The DevReqManager stands in for the device. It listens on the same port the manager
            // sends to, and it answers AppReqExtConfirm with a result of 2 and an error whose
            // description is "busy".
            using (DevReqManager device = new DevReqManager())
            {
                device.SetCallBackTimeout(5000);
                device.AddDevReqCallback("AppReqExtConfirm", delegate (object sender, DevReqCallbackArg e)
                {
                    DevResponse response = new DevResponse();
                    response.OpenAPIMessageString = "<AppResExtConfirm><Result><ResultInfo>2</ResultInfo>"
                        + "<ErrorInfo><Code>3</Code><Description>busy</Description></ErrorInfo></Result><Item>done</Item></AppResExtConfirm>";
                    return response;
                }, port);
                using (dynamic manager = Manager(version, port, AbacusTestEnv.FreePort()))
                {
                    dynamic confirm = New(version, "AppReqExtConfirmNS.AppReqExtConfirm");
                    // This reuses the manager's own FunctionVersion object, so the request carries
                    // the same 9, 3 and minor values as the settings.
                    confirm.FunctionVersion = manager.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    confirm.Session = New(version, "Common.SessionNS.Session");
                    confirm.Session.ID = "S-1";
                    confirm.Item = "print";
                    dynamic confirmed = New(version, "AppResExtConfirmNS.AppResExtConfirm");

                    object[] args = { confirm, confirmed };
                    // The method is invoked through MethodInfo with an argument array, not called
                    // as dynamic. Any value it writes back into a by-reference parameter would
                    // appear in args.
                    dynamic status = ((object)manager).GetType().GetMethod("AppReqExtConfirm").Invoke((object)manager, args);

                    Assert.Equal("2", (string)status.TotalStatus);
                    // The device's ResultInfo 2 surfaces as TotalStatus "2". Its ErrorInfo is
                    // wrapped in the first StatusErrorInfo, tagged with the process name and
                    // status ID "1".
                    dynamic error = status.ErrorInfoList.StatusErrorInfo[0];
                    Assert.Equal("AppReqExtConfirm", (string)error.ProcessName);
                    Assert.Equal("1", (string)error.StatusID);
                    Assert.Equal("busy", (string)error.Result.ErrorInfo.Description);
                }
            }
        }

        [Theory]
        [InlineData("3_5")]
        [InlineData("3_6")]
        public void Connect_FromTheDevice_IsAnsweredByTheHandler_OrRefusedWithoutOne(string version)
        {
            int port = AbacusTestEnv.FreePort();
            using (dynamic manager = Manager(version, AbacusTestEnv.FreePort(), port))
            {
                // This starts the listener on the receive port, which is where Post sends the
                // device's connect message. Without it both posts would fail to connect.
                manager.StartReceiveEventControl(true);
                string connect = "<DevReqExtConnect><FunctionVersion><ApplicationType>9</ApplicationType><Major>3</Major><Minor>" + version.Substring(2) + "</Minor><Special></Special></FunctionVersion>"
                    + "<ApplicationRegistration><Name>Pull</Name><No>1</No><Node>2000A</Node></ApplicationRegistration><DeviceInformation><DeviceID>D42</DeviceID></DeviceInformation><Langcode>ja</Langcode></DevReqExtConnect>";

                // The order matters here. This first post happens before any handler is added, so
                // the library answers by itself with ResultInfo 2 and its not-registered text.
                string refused = Post(port, "DevReqExtConnect", connect);
                Assert.Contains("<ResultInfo>2</ResultInfo>", refused);
                Assert.Contains("The event handler is not registered", refused);

                string node = null;
                // As SequencePullLibrary's Receive.OnEventConnect: the answer carries a Result and the session.
                Action<object, EventArgs> onConnect = delegate (object sender, EventArgs args)
                {
                    dynamic e = args;
                    // For the message above this gives "2000A/D42/ja". The assertion then proves
                    // that the handler saw the parsed request.
                    node = e.Request.ApplicationRegistration.Node + "/" + e.Request.DeviceInformation.DeviceID + "/" + e.Request.Langcode;
                    e.Response = New(version, "DevResExtConnectNS.DevResExtConnect");
                    e.Response.FunctionVersion = manager.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    e.Response.Result = New(version, "Common.ResultNS.Result");
                    e.Response.Result.ResultInfo = "1";
                    e.Response.Session = New(version, "Common.SessionNS.Session");
                    e.Response.Session.ID = "S-7";
                };
                EventInfo eventConnect = ((object)manager).GetType().GetEvent("EventConnect");
                // An Action cannot be added to the event directly. CreateDelegate rebinds the same
                // target and method to the event's own handler type, keeping the captured node,
                // version and manager.
                eventConnect.AddEventHandler((object)manager, Delegate.CreateDelegate(eventConnect.EventHandlerType, onConnect.Target, onConnect.Method));
                string answer = Post(port, "DevReqExtConnect", connect);

                Assert.Equal("2000A/D42/ja", node);
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                Assert.Contains("<ID>S-7</ID>", answer);
            }
        }

        /// <summary>
        /// Wraps the message in a SOAP 1.1 envelope and sends it with a quoted SOAPAction naming
        /// the message. UploadString posts it and returns the response body, so the refused answer
        /// must come back with a success status.
        /// </summary>
        static string Post(int port, string name, string message)
        {
            WebClient client = new WebClient();
            client.Headers["Content-Type"] = "text/xml; charset=utf-8";
            client.Headers["SOAPAction"] = "\"" + name + "\"";
            return client.UploadString("http://127.0.0.1:" + port + "/", "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
                + message + "</SOAP-ENV:Body></SOAP-ENV:Envelope>");
        }

        [Theory]
        [InlineData("3_5", 9100)]
        [InlineData("3_6", 9100)]
        [InlineData("3_6", 0)]
        public void SendToRaw_ThroughAProxy_SendsThePjlWithTheCustomValues_TheFileAndTheFooter(string version, int port)
        {
            // Port 0 lets the system pick a free port, and the call below reads the chosen port
            // back from LocalEndpoint.
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            string header = "";
            string data = null;
            Thread tunnel = new Thread(() =>
            {
                using (TcpClient c = proxy.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    // The loop reads one byte at a time until the blank line that ends the CONNECT
                    // request, so nothing after the header is consumed here.
                    while (!header.EndsWith("\r\n\r\n"))
                    {
                        header += (char)s.ReadByte();
                    }
                    // The 200 reply tells the sender that the tunnel is open, and everything it
                    // writes after that is the raw print data.
                    byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    s.Write(ok, 0, ok.Length);
                    MemoryStream all = new MemoryStream();
                    // CopyTo returns only when the sender closes its side, so data is complete
                    // only after SendToRaw has finished its connection.
                    s.CopyTo(all);
                    data = Encoding.ASCII.GetString(all.ToArray());
                }
            });
            tunnel.Start();
            using (dynamic manager = Manager(version, AbacusTestEnv.FreePort(), AbacusTestEnv.FreePort()))
            {
                manager.SendToRawDelayTime = 0;
                // The PrintFileTypes enum differs per library, so PDF is parsed by name from the
                // version's own type.
                dynamic pdf = Enum.Parse(Type(version, "IF.DevResExtStartJobNS.PrintFileTypes"), "PDF");

                // As SequencePullLibrary's Job.SendToRaw with proxy settings.
                dynamic status = manager.SendToRaw("doc.pdf", pdf, new MemoryStream(Encoding.ASCII.GetBytes("%PDF-1.4 body")),
                    new MemoryStream(Encoding.ASCII.GetBytes("@PJL JOB\r\n")), "2000A", port, new int[] { 5, 7 }, "127.0.0.1", ((IPEndPoint)proxy.LocalEndpoint).Port, "", "");

                // Join waits up to five seconds for the tunnel thread. It also makes the header
                // and data written on that thread visible here before they are read.
                Assert.True(tunnel.Join(5000));
                proxy.Stop();
                Assert.Equal("1", (string)status.ResultStatusInfo);
                // Port 0 is sent as 9100 as well, so all three cases expect the same CONNECT
                // target.
                Assert.StartsWith("CONNECT 127.0.0.1:9100 HTTP/1.1\r\n", header);
                // The expected stream starts with the given PJL header. Next come
                // PULLPRINTPARAMNUM with the count of custom values (2 for {5, 7}) and one
                // numbered line per value. Then the driver job ID from the status, the file name
                // as JOBNAME, and the language from the enum name. The file bytes and the
                // manager's PJLFooter close it.
                Assert.Equal("@PJL JOB\r\n@PJL SET PULLPRINTPARAMNUM = 2\r\n@PJL SET PULLPRINTPARAM1 = 5\r\n@PJL SET PULLPRINTPARAM2 = 7\r\n"
                    + "@PJL SET DRIVERJOBID = \"" + (string)status.DriverJobID + "\"\r\n@PJL SET JOBNAME = \"doc.pdf\"\r\n@PJL ENTER LANGUAGE = PDF\r\n%PDF-1.4 body"
                    + Encoding.ASCII.GetString((byte[])manager.PJLFooter), data);
            }
        }
    }
}
