/*
 * Holds the pull-print scenarios that the version tests run. Manager builds a SequencePullLibrary
 * manager on loopback for one application type and version. Each scenario then does one of three
 * things: answers the manager's sends with a DevReqManager callback playing the device, posts
 * device requests to its receive port, or catches its raw print stream with a TcpListener. The
 * managers are disposed inside their using blocks, before the device or listener around them.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;
using DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using Backend.Tests.Abacus;
using Xunit;

namespace Backend.Tests.MessagePull
{
    // SequencePullLibrary's MainControlManager at one function version sends Confirm to a device played by DRADEVIO.OpenAPISDK's DevReqManager on 127.0.0.1.
    static class PullVersionsDevice
    {

        /// <summary>
        /// sendPort is where the device listens, and the receive port is a fresh free port for
        /// requests the device starts. The version must contain a dot: 4.13 splits into Major 4 and
        /// Minor 13, and without a dot v[1] throws.
        /// </summary>
        static MainControlManager Manager(int sendPort, string applicationType, string version, SessionSetting session = null)
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            // The session setting is null unless a caller passes one; only the idle test does.
            setting.SessionSetting = session;
            setting.SendSetting = new SendSetting { Port = sendPort, Timeout = 10000 };
            // The protocol version is fixed at 1.0 whatever function version is tested.
            setting.SendSetting.OpenAPIVersion = new OpenAPIVersion { ProtocolVersion = new ProtocolVersion { Major = "1", Minor = "0" } };
            setting.ReceiveSetting = new ReceiveSetting { Port = AbacusTestEnv.FreePort() };
            string[] v = version.Split('.');
            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = new FunctionVersion { ApplicationType = applicationType, Major = v[0], Minor = v[1], Special = "" };
            manager.InitDeviceCommunicationSetting(setting);
            return manager;
        }

        // A job-state Confirm as PullAppRequest makes it: version, session, Item and No go out; the device's Result and Item come back in SequencePullLibrary's types.
        public static void ConfirmRoundTrip(string applicationType, string version)
        {
            int port = AbacusTestEnv.FreePort();
            // The callback stores the request so its function version and XML can be checked after
            // Confirm returns.
            DevReqCallbackArg seen = null;
            using (DevReqManager device = new DevReqManager())
            {
                device.SetCallBackTimeout(5000);
                device.AddDevReqCallback("AppReqExtConfirm", delegate (object sender, DevReqCallbackArg e)
                {
                    seen = e;
                    DevResponse response = new DevResponse();
                    response.OpenAPIMessageString = "<AppResExtConfirm><Result><ResultInfo>1</ResultInfo></Result><Item>done</Item></AppResExtConfirm>";
                    return response;
                }, port);
                using (MainControlManager manager = Manager(port, applicationType, version))
                {
                    ReqConfirm request = new ReqConfirm { Session = new Session { ID = "S-1" }, Item = "4", ApplicationRegistration = new ApplicationRegistration { No = "2" } };
                    ResConfirm confirmed = new ResConfirm();

                    StatusInfo status = manager.Confirm(request, ref confirmed);

                    Assert.Equal("1", status.TotalStatus);
                    // The version the device saw is joined as type-major.minor, so 3 and 4.13 give
                    // 3-4.13. It must equal what the manager was given.
                    Assert.Equal(applicationType + "-" + version, seen.FunctionVersion.ApplicationType + "-" + seen.FunctionVersion.Major + "." + seen.FunctionVersion.Minor);
                    // GetElementsByTagName takes the first element of that name anywhere in the
                    // message, here the session ID S-1.
                    Assert.Equal("S-1", seen.OpenAPIMessage.GetElementsByTagName("ID")[0].InnerText);
                    Assert.Equal("4", seen.OpenAPIMessage.GetElementsByTagName("Item")[0].InnerText);
                    Assert.Equal("2", seen.OpenAPIMessage.GetElementsByTagName("No")[0].InnerText);
                    // The device's Result and Item come back in the ResConfirm passed by ref.
                    Assert.Equal("1", confirmed.Result.ResultInfo);
                    Assert.Equal("done", confirmed.Item);
                }
            }
        }

        // A device connects; with idle checking at one second, the session is confirmed with the device once each interval.
        public static void IdleSessionConfirms(string applicationType, string version)
        {
            int port = AbacusTestEnv.FreePort(), confirms = 0;
            using (DevReqManager device = new DevReqManager())
            {
                device.SetCallBackTimeout(5000);
                device.AddDevReqCallback("AppReqExtConfirm", delegate (object sender, DevReqCallbackArg e)
                {
                    // The callback runs on the device's thread, so the count is incremented
                    // atomically.
                    Interlocked.Increment(ref confirms);
                    return new DevResponse { OpenAPIMessageString = "<AppResExtConfirm><Result><ResultInfo>1</ResultInfo></Result><Item>2</Item></AppResExtConfirm>" };
                }, port);
                // Idle checking is set to 1000 ms, so a Confirm is expected about once a second
                // after the connect.
                using (MainControlManager manager = Manager(port, applicationType, version, new SessionSetting { AutoNumberSetting = true, ConfirmSessionTimer = 1000 }))
                {
                    manager.EventConnect += delegate (object sender, ConnectEventArgs e)
                    {
                        // The connect is accepted with ResultInfo 1 and an empty Session; the
                        // answer is checked below.
                        e.Response = new ResConnect { Result = new Result { ResultInfo = "1" }, Session = new Session() };
                    };
                    manager.StartReceiveEventControl(true);
                    string[] v = version.Split('.');
                    string answer = MessagePull11Tests.Post(manager.DeviceCommunicationSetting.ReceiveSetting.Port, "DevReqExtConnect", "<DevReqExtConnect><FunctionVersion><ApplicationType>" + applicationType
                        + "</ApplicationType><Major>" + v[0] + "</Major><Minor>" + v[1] + "</Minor><Special></Special></FunctionVersion><ApplicationRegistration><Name>Pull</Name><No>1</No><Node>2000A</Node></ApplicationRegistration>"
                        + "<DeviceInformation><DeviceID>D42</DeviceID></DeviceInformation><Langcode>2</Langcode></DevReqExtConnect>");
                    Assert.Contains("<ResultInfo>1</ResultInfo>", answer);

                    // 2500 ms at a 1000 ms interval gives about two Confirms; the range 1 to 3
                    // leaves room for timer drift.
                    Thread.Sleep(2500);

                    Assert.InRange(confirms, 1, 3);
                }
            }
        }

        // A device connects and the application answers with its Session but a Result left null, then with a NACK ("2") that has no
        // ErrorInfo: the device gets the application's Session both times, and the NACK with code "1", not the internal-exception reply.
        public static void ConnectAnswerWithoutResultOrErrorInfo(string applicationType, string version)
        {
            // The handler reads this variable each time it runs, so setting it between the two
            // posts changes the second answer.
            Result result = null;
            using (MainControlManager manager = Manager(AbacusTestEnv.FreePort(), applicationType, version))
            {
                manager.EventConnect += delegate (object sender, ConnectEventArgs e)
                {
                    e.Response = new ResConnect { Result = result, Session = new Session { ID = "S-9" } };
                };
                manager.StartReceiveEventControl(true);
                string[] v = version.Split('.');
                string connect = "<DevReqExtConnect><FunctionVersion><ApplicationType>" + applicationType + "</ApplicationType><Major>" + v[0] + "</Major><Minor>" + v[1]
                    + "</Minor><Special></Special></FunctionVersion><ApplicationRegistration><Name>Pull</Name><No>1</No><Node>2000A</Node></ApplicationRegistration>"
                    + "<DeviceInformation><DeviceID>D42</DeviceID></DeviceInformation><Langcode>2</Langcode></DevReqExtConnect>";

                string answer = MessagePull11Tests.Post(manager.DeviceCommunicationSetting.ReceiveSetting.Port, "DevReqExtConnect", connect);

                Assert.Contains("<ID>S-9</ID>", answer);
                // With Result left null the answer has no Result element at all, yet still carries
                // the session.
                Assert.DoesNotContain("<Result", answer);

                result = new Result { ResultInfo = "2" };
                answer = MessagePull11Tests.Post(manager.DeviceCommunicationSetting.ReceiveSetting.Port, "DevReqExtConnect", connect);

                Assert.Contains("<ID>S-9</ID>", answer);
                Assert.Contains("<ResultInfo>2</ResultInfo>", answer);
                // A NACK without ErrorInfo goes out with code 1 added, rather than as the
                // internal-exception reply.
                Assert.Contains("<Code>1</Code>", answer);
                Assert.DoesNotContain("Internal exception", answer);
            }
        }

        // An XPS file sent by SendToRaw reaches a raw port on 127.0.0.1 after the PJL header.
        public static void XpsToRawPort(string applicationType, string version)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // SendToRaw.
            TcpListener printer = new TcpListener(IPAddress.Loopback, 0);
            printer.Start();
            string received = null;
            // The reader accepts one connection and reads until the sender closes it, so received
            // holds the whole stream. A SocketException, as when Stop interrupts a pending accept,
            // is ignored.
            Thread reader = new Thread(() =>
            {
                try
                {
                    using (TcpClient c = printer.AcceptTcpClient())
                    {
                        MemoryStream all = new MemoryStream();
                        c.GetStream().CopyTo(all);
                        received = Encoding.ASCII.GetString(all.ToArray());
                    }
                }
                catch (SocketException)
                {
                }
            });
            reader.Start();
            try
            {
                using (MainControlManager manager = Manager(AbacusTestEnv.FreePort(), applicationType, version))
                {
                    // The send delay is set to 0 so the test does not wait on it.
                    manager.SendToRawDelayTime = 0;

                    ResultStatus status = manager.SendToRaw("doc.xps", PrintFileTypes.XPS, new MemoryStream(Encoding.ASCII.GetBytes("PK xps body")),
                        new MemoryStream(Encoding.ASCII.GetBytes("@PJL JOB\r\n")), "2000A", ((IPEndPoint)printer.LocalEndpoint).Port);

                    // Joining first ensures received is written before it is read. The five-second
                    // bound keeps a lost connection from hanging the test.
                    Assert.True(reader.Join(5000));
                    Assert.Equal("1", status.ResultStatusInfo);
                    // The stream starts with the given PJL header, then a DRIVERJOBID line holding
                    // the ID the status returns. The job name line follows, with the file body
                    // right after it.
                    Assert.StartsWith("@PJL JOB\r\n@PJL SET DRIVERJOBID = \"" + status.DriverJobID + "\"", received);
                    Assert.Contains("@PJL SET JOBNAME = \"doc.xps\"\r\nPK xps body", received);
                }
            }
            finally
            {
                // Stopping the listener releases its port even when an assertion above fails.
                printer.Stop();
            }
        }
    }
}
