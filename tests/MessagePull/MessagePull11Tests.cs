/*
 * Exercises MessagePull1_1Library's MainControlManager at function version 3-1.1 in both
 * directions. Manager builds a manager whose SendSetting port points at a DevReqManager from
 * Device, which answers one named request with a fixed reply and hands the parsed request to the
 * test. The manager's own ReceiveSetting port takes device-side requests sent by Post. The
 * raw-print tests listen with a TcpListener on the printer's or proxy's port and compare the exact
 * bytes the manager writes.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS;
using Backend.Tests.Abacus;
using Xunit;
using MainControlManager = DRADEVIO.OpenAPISDK.MessagePull1_1Library.MainControlManager;

namespace Backend.Tests.MessagePull
{
    // Pull print at function version 3-1.1 through MessagePull1_1Library: its requests go to a
    // stand-in device on 127.0.0.1, the device's requests come to its own listener, print data to a raw port.
    public class MessagePull11Tests
    {

        /// <summary>
        /// Builds a manager for the loopback address whose requests go to sendPort with Timeout
        /// 10000 and whose listener uses receivePort; the version is fixed at ApplicationType 3,
        /// Major 1, Minor 1, with an empty Special.
        /// </summary>
        static MainControlManager Manager(int sendPort, int receivePort)
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            setting.SendSetting = new SendSetting();
            setting.SendSetting.Port = sendPort;
            setting.SendSetting.Timeout = 10000;
            setting.ReceiveSetting = new ReceiveSetting();
            setting.ReceiveSetting.Port = receivePort;
            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = new FunctionVersion { ApplicationType = "3", Major = "1", Minor = "1", Special = "" };
            manager.InitDeviceCommunicationSetting(setting);
            return manager;
        }

        /// <summary>
        /// Registers one callback on port for the message called name: it passes the parsed request
        /// to seen, then answers with reply as the raw message string; no other message name is
        /// registered.
        /// </summary>
        static DevReqManager Device(int port, string name, string reply, Action<DevReqCallbackArg> seen)
        {
            DevReqManager device = new DevReqManager();
            device.SetCallBackTimeout(5000);
            device.AddDevReqCallback(name, delegate (object sender, DevReqCallbackArg e)
            {
                seen(e);
                DevResponse response = new DevResponse();
                response.OpenAPIMessageString = reply;
                return response;
            }, port);
            return device;
        }

        [Fact]
        public void GetDeviceInfo_SendsTheRequestAtVersion11_AndKeepsTheDeviceReply()
        {
            int port = AbacusTestEnv.FreePort();
            DevReqCallbackArg request = null;
            string reply = "<AppResExtGetDeviceInfo><Result><ResultInfo>1</ResultInfo></Result>"
                + "<DeviceInformation><ProductName>MFP-1</ProductName><DeviceID>D42</DeviceID></DeviceInformation>"
                + "<AuthenticationDeviceList><ArraySize>2</ArraySize><AuthenticationDevice><Product>Card</Product></AuthenticationDevice><AuthenticationDevice><Product>Bio</Product></AuthenticationDevice></AuthenticationDeviceList>"
                + "<PrintFunctionInformation><PrintProtocol><RawPortInfoList><ArraySize>1</ArraySize><RawPortInfo><Index>1</Index><Enable>1</Enable><PortNo>9100</PortNo></RawPortInfo></RawPortInfoList></PrintProtocol></PrintFunctionInformation>"
                + "</AppResExtGetDeviceInfo>";
            // The device answers only AppReqExtGetDeviceInfo; the manager sends to that port and
            // listens on another free one.
            using (Device(port, "AppReqExtGetDeviceInfo", reply, e => request = e))
            using (MainControlManager manager = Manager(port, AbacusTestEnv.FreePort()))
            {
                StatusInfo status = manager.GetDeviceInfo();

                Assert.Equal("1", status.TotalStatus);
                // On the device side the version arrives as numbers, 3, 1 and 1, while the
                // manager's setting holds them as strings.
                Assert.Equal(3, request.FunctionVersion.ApplicationType);
                Assert.Equal(1, request.FunctionVersion.Major);
                Assert.Equal(1, request.FunctionVersion.Minor);
                // The reply is kept in manager.DeviceInfo: list entries are read by position, so
                // index 1 is the second device, Bio, and the raw port number stays the string
                // 9100.
                Assert.Equal("MFP-1", manager.DeviceInfo.DeviceInformation.ProductName);
                Assert.Equal("Bio", manager.DeviceInfo.AuthenticationDeviceList.AuthenticationDevice[1].Product);
                Assert.Equal("9100", manager.DeviceInfo.PrintFunctionInformation.PrintProtocol.RawPortInfoList.RawPortInfo[0].PortNo);
            }
        }

        [Fact]
        public void AppReqExtConfirm_RefusedWithAFault_ReturnsTheFault()
        {
            int port = AbacusTestEnv.FreePort();
            // Only GetDeviceInfo is registered, with an empty reply, and the Confirm request below
            // is expected to come back as a SOAP fault.
            using (Device(port, "AppReqExtGetDeviceInfo", "<AppResExtGetDeviceInfo />", e => { }))
            using (MainControlManager manager = Manager(port, AbacusTestEnv.FreePort()))
            {
                AppReqExtConfirm confirm = new AppReqExtConfirm();
                // The request carries the manager's own version object.
                confirm.FunctionVersion = manager.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                confirm.Item = "1";
                AppResExtConfirm confirmed = new AppResExtConfirm();

                StatusInfo status = manager.AppReqExtConfirm(confirm, ref confirmed);

                // A fault makes both TotalStatus and StatusID 2, with the process name and
                // faultcode filled in.
                Assert.Equal("2", status.TotalStatus);
                StatusErrorInfo error = status.ErrorInfoList.StatusErrorInfo[0];
                Assert.Equal("AppReqExtConfirm", error.ProcessName);
                Assert.Equal("2", error.StatusID);
                Assert.NotNull(error.Fault.faultcode);
            }
        }

        [Fact]
        public void Connect_FromTheDevice_IsAnsweredByTheHandler_OrRefusedWithoutOne()
        {
            int port = AbacusTestEnv.FreePort();
            using (MainControlManager manager = Manager(AbacusTestEnv.FreePort(), port))
            {
                // Listening starts before any handler is attached, so the first Connect arrives
                // with no EventConnect subscriber.
                manager.StartReceiveEventControl(true);
                string connect = "<DevReqExtConnect><FunctionVersion><ApplicationType>3</ApplicationType><Major>1</Major><Minor>1</Minor><Special></Special></FunctionVersion>"
                    + "<ApplicationRegistration><Name>Pull</Name><No>1</No><Node>2000A</Node></ApplicationRegistration><DeviceInformation><DeviceID>D42</DeviceID></DeviceInformation><Langcode>ja</Langcode></DevReqExtConnect>";

                // With no handler, the manager itself answers with ResultInfo 2.
                Assert.Contains("<ResultInfo>2</ResultInfo>", Post(port, "DevReqExtConnect", connect));

                string node = null;
                // The handler reads the request and fills e.Response; its version, Result and
                // Session are what the device gets back.
                manager.EventConnect += delegate (object sender, DevExtConnectEventArgs e)
                {
                    node = e.Request.ApplicationRegistration.Node + "/" + e.Request.DeviceInformation.DeviceID + "/" + e.Request.Langcode;
                    e.Response = new DevResExtConnect();
                    e.Response.FunctionVersion = e.Request.FunctionVersion;
                    e.Response.Result = new Result { ResultInfo = "1" };
                    e.Response.Session = new Session { ID = "S-7" };
                };
                string answer = Post(port, "DevReqExtConnect", connect);

                // The node, device ID and language code come through as 2000A/D42/ja, and the
                // answer carries ResultInfo 1 and session ID S-7.
                Assert.Equal("2000A/D42/ja", node);
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                Assert.Contains("<ID>S-7</ID>", answer);
            }
        }

        /// <summary>
        /// Wraps message in a SOAP envelope and posts it to the manager's listener, naming the
        /// action in a quoted SOAPAction header; returns the reply body as a string.
        /// </summary>
        internal static string Post(int port, string name, string message)
        {
            WebClient client = new WebClient();
            client.Headers["Content-Type"] = "text/xml; charset=utf-8";
            client.Headers["SOAPAction"] = "\"" + name + "\"";
            return client.UploadString("http://127.0.0.1:" + port + "/", "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
                + message + "</SOAP-ENV:Body></SOAP-ENV:Envelope>");
        }

        [Fact]
        public void SendToRaw_SendsThePjlHeaderTheFileAndTheFooterToTheRawPort()
        {
            // Port 0 lets the system choose the printer port, which is read back from
            // LocalEndpoint below.
            TcpListener printer = new TcpListener(IPAddress.Loopback, 0);
            printer.Start();
            byte[] received = null;
            // The reader copies until the client closes the stream, so Join succeeds only once
            // SendToRaw has closed its connection.
            Thread reader = new Thread(() =>
            {
                using (TcpClient c = printer.AcceptTcpClient())
                {
                    MemoryStream all = new MemoryStream();
                    c.GetStream().CopyTo(all);
                    received = all.ToArray();
                }
            });
            reader.Start();
            using (MainControlManager manager = Manager(AbacusTestEnv.FreePort(), AbacusTestEnv.FreePort()))
            {
                manager.SendToRawDelayTime = 0;
                MemoryStream file = new MemoryStream(Encoding.ASCII.GetBytes("%PDF-1.4 body"));
                MemoryStream pjl = new MemoryStream(Encoding.ASCII.GetBytes("\x1b%-12345X@PJL JOB\r\n"));

                // The arguments are the job name, file type, file, PJL header stream, node 2000A
                // and the printer port.
                ResultStatus status = manager.SendToRaw("doc.pdf", PrintFileTypes.PDF, file, pjl, "2000A", ((IPEndPoint)printer.LocalEndpoint).Port);

                Assert.True(reader.Join(5000));
                printer.Stop();
                Assert.Equal("1", status.ResultStatusInfo);
                // The driver job ID's leading characters are fixed, and the same ID must reappear
                // in the SET DRIVERJOBID line.
                Assert.StartsWith("ACDE482000A0", status.DriverJobID);
                string sent = Encoding.ASCII.GetString(received);
                // Expected order: the given PJL header, SET DRIVERJOBID, SET JOBNAME from the job
                // name, ENTER LANGUAGE from the file type, the file bytes, then PJLFooter.
                Assert.Equal("\x1b%-12345X@PJL JOB\r\n@PJL SET DRIVERJOBID = \"" + status.DriverJobID + "\"\r\n@PJL SET JOBNAME = \"doc.pdf\"\r\n@PJL ENTER LANGUAGE = PDF\r\n%PDF-1.4 body"
                    + Encoding.ASCII.GetString(manager.PJLFooter), sent);
            }
        }

        [Fact]
        public void SendToRaw_WithAProxy_OpensATunnelToTheRawPortAndSendsThroughIt()
        {
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            string header = "";
            string data = null;
            // The proxy reads byte by byte up to the blank line that ends the CONNECT headers,
            // replies 200 to open the tunnel, then captures everything sent through it until the
            // manager closes.
            Thread tunnel = new Thread(() =>
            {
                using (TcpClient c = proxy.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    while (!header.EndsWith("\r\n\r\n"))
                    {
                        header += (char)s.ReadByte();
                    }
                    byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    s.Write(ok, 0, ok.Length);
                    MemoryStream all = new MemoryStream();
                    s.CopyTo(all);
                    data = Encoding.ASCII.GetString(all.ToArray());
                }
            });
            tunnel.Start();
            using (MainControlManager manager = Manager(AbacusTestEnv.FreePort(), AbacusTestEnv.FreePort()))
            {
                manager.SendToRawDelayTime = 0;

                // The extra arguments are raw port 9100, the proxy host, the proxy's port, and the
                // proxy user name and password.
                ResultStatus status = manager.SendToRaw("doc.ps", PrintFileTypes.POSTSCRIPT, new MemoryStream(Encoding.ASCII.GetBytes("%!PS")),
                    new MemoryStream(Encoding.ASCII.GetBytes("@PJL JOB\r\n")), "2000A", 9100, "127.0.0.1", ((IPEndPoint)proxy.LocalEndpoint).Port, "user", "pw");

                Assert.True(tunnel.Join(5000));
                proxy.Stop();
                Assert.Equal("1", status.ResultStatusInfo);
                // The CONNECT line names the raw target host and port 9100, and the Basic
                // credentials are the Base64 of the user name and password joined by a colon.
                Assert.StartsWith("CONNECT 127.0.0.1:9100 HTTP/1.1\r\n", header);
                Assert.Contains("Proxy-Authorization: Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("user:pw")) + "\r\n", header);
                // Through the tunnel the data has the same shape as a direct send, with POSTSCRIPT
                // as the language just before the file bytes.
                Assert.StartsWith("@PJL JOB\r\n@PJL SET DRIVERJOBID = \"" + status.DriverJobID + "\"", data);
                Assert.Contains("@PJL ENTER LANGUAGE = POSTSCRIPT\r\n%!PS", data);
            }
        }
    }
}
