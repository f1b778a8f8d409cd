/*
 * Tests the authentication message libraries at versions 1.0, browser 1.0 and browser 3.6. The
 * Start helpers build a manager bound to loopback with a receive port, plus a send port for 1.0,
 * and call InitDeviceCommunicationSetting. Tests attach handlers before StartReceiveEventControl
 * and post device requests through TransportTestEnv.Post. For application requests, Device plays
 * the device with a DevReqManager callback that returns a fixed answer, so the manager's send port
 * must equal the port that callback listens on.
 */
using System.Net;
using Backend.Tests.Transport;
using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;
using Backend.Tests.Abacus;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using Xunit;
using A10 = DRADEVIO.OpenAPISDK.MessageAuth1_0Library;
using B10 = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;
using B36 = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library;

namespace Backend.Tests.MessageAuth
{
    // The authentication message libraries as the sequence library starts them: MainControlManager
    // with the device's address, InitDeviceCommunicationSetting, then StartReceiveEventControl.
    public class MessageAuthTests
    {
        /// <summary>
        /// Builds the FunctionVersion element that every posted request carries, with the
        /// application type fixed at 2 and the major and minor as given.
        /// </summary>
        static string FunctionVersionXml(string major, string minor)
        {
            return "<FunctionVersion><ApplicationType>2</ApplicationType><Major>" + major + "</Major><Minor>" + minor + "</Minor><Special></Special></FunctionVersion>";
        }

        static A10.MainControlManager StartA10(int listenPort, int sendPort)
        {
            A10.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting setting = new A10.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            // The send port is where requests to the device go. Callers pass 0 when a test only
            // receives, and the device's port when the test sends.
            setting.SendSetting = new A10.IF.DeviceCommunicationSettingNS.SendSetting { Port = sendPort, Timeout = 10000 };
            setting.ReceiveSetting = new A10.IF.DeviceCommunicationSettingNS.ReceiveSetting { Port = listenPort, Timeout = 5000 };
            setting.FunctionVersionSetting = new A10.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = new A10.IF.Common.FunctionVersionNS.FunctionVersion { ApplicationType = "2", Major = "1", Minor = "0", Special = "" };
            A10.MainControlManager main = new A10.MainControlManager(new A10.IF.AddressInfoNS.AddressInfo { IPAddress = "127.0.0.1" });
            main.InitDeviceCommunicationSetting(setting);
            return main;
        }

        static B10.MainControlManager StartB10(int listenPort)
        {
            // The browser libraries are only given a receive setting, since these tests only
            // receive on them.
            B10.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting setting = new B10.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            setting.ReceiveSetting = new B10.IF.DeviceCommunicationSettingNS.ReceiveSetting { Port = listenPort, Timeout = 5000 };
            setting.FunctionVersionSetting = new B10.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = new B10.IF.Common.FunctionVersionNS.FunctionVersion { ApplicationType = "2", Major = "1", Minor = "0", Special = "" };
            B10.MainControlManager main = new B10.MainControlManager(new B10.IF.AddressInfoNS.AddressInfo { IPAddress = "127.0.0.1" });
            main.InitDeviceCommunicationSetting(setting);
            return main;
        }

        static B36.MainControlManager StartB36(int listenPort)
        {
            B36.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting setting = new B36.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            setting.ReceiveSetting = new B36.IF.DeviceCommunicationSettingNS.ReceiveSetting { Port = listenPort, Timeout = 5000 };
            setting.FunctionVersionSetting = new B36.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();
            // Unlike the two 1.0 helpers, this one declares version 3.6, matching the requests
            // posted to it.
            setting.FunctionVersionSetting.FunctionVersion = new B36.IF.Common.FunctionVersionNS.FunctionVersion { ApplicationType = "2", Major = "3", Minor = "6", Special = "" };
            B36.MainControlManager main = new B36.MainControlManager(new B36.IF.AddressInfoNS.AddressInfo { IPAddress = "127.0.0.1" });
            main.InitDeviceCommunicationSetting(setting);
            return main;
        }

        static string Authenticate(int port, string major, string minor, string device)
        {
            string reply;
            // The request is wrapped in the transport's namespace; its device ID and language code
            // reach the handler.
            HttpStatusCode status = TransportTestEnv.Post(port, "<m:DevReqExtAuthenticate xmlns:m=\"" + TransportTestEnv.Ns + "\">" + FunctionVersionXml(major, minor)
                + "<DeviceInformation><DeviceID>" + device + "</DeviceID></DeviceInformation><Langcode>ja</Langcode></m:DevReqExtAuthenticate>", out reply);
            // HTTP 200 is expected even when the application refuses, as the 3.6 case shows. There
            // the refusal is carried in ResultInfo, not in the HTTP status.
            Assert.Equal(HttpStatusCode.OK, status);
            return reply;
        }

        [Fact]
        public void Answers_the_authenticate_request_of_each_version_with_the_handlers_response()
        {
            int port = AbacusTestEnv.FreePort();
            using (A10.MainControlManager main = StartA10(port, 0))
            {
                main.EventAuthenticate += delegate (object sender, A10.DevExtAuthenticateEventArgs e)
                {
                    e.Response = new A10.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                    e.Response.Result = new A10.IF.Common.ResultNS.Result { ResultInfo = "1" };
                    // The ID joins device ID and language code, so MFP-A and ja give MFP-A-ja,
                    // proving both request fields reached the handler.
                    e.Response.User = new A10.IF.DevResExtAuthenticateNS.User { ID = e.Request.DeviceInformation.DeviceID + "-" + e.Request.Langcode };
                };
                main.StartReceiveEventControl(true);
                string reply = Authenticate(port, "1", "0", "MFP-A");
                Assert.Contains("<ResultInfo>1</ResultInfo>", reply);
                Assert.Contains("<ID>MFP-A-ja</ID>", reply);
            }

            // Each version gets a new free port, away from the listener of the previous block,
            // which was disposed above.
            port = AbacusTestEnv.FreePort();
            using (B10.MainControlManager main = StartB10(port))
            {
                main.EventAuthenticate += delegate (object sender, B10.DevExtAuthenticateEventArgs e)
                {
                    e.Response = new B10.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                    e.Response.Result = new B10.IF.Common.ResultNS.Result { ResultInfo = "1" };
                    e.Response.User = new B10.IF.DevResExtAuthenticateNS.User { ID = e.Request.DeviceInformation.DeviceID };
                };
                main.StartReceiveEventControl(true);
                string reply = Authenticate(port, "1", "0", "MFP-B");
                Assert.Contains("<ResultInfo>1</ResultInfo>", reply);
                Assert.Contains("<ID>MFP-B</ID>", reply);
            }

            port = AbacusTestEnv.FreePort();
            using (B36.MainControlManager main = StartB36(port))
            {
                // No handler for this one: the library answers the device with an application error.
                main.StartReceiveEventControl(true);
                // Without a handler a reply still arrives, with ResultInfo 2 and the text checked
                // below.
                string reply = Authenticate(port, "3", "6", "MFP-C");
                Assert.Contains("<ResultInfo>2</ResultInfo>", reply);
                Assert.Contains("The event handler is not registered", reply);
            }
        }

        [Fact]
        public void Reads_the_DocumentCharge_of_a_3_6_scan_counter_notice_as_ScanDocumentCharge()
        {
            int port = AbacusTestEnv.FreePort();
            using (B36.MainControlManager main = StartB36(port))
            {
                string charge = null;
                main.EventNotifyCounter += delegate (object sender, B36.DevExtNotifyCounterEventArgs e)
                {
                    // On the wire the element is DocumentCharge inside ScanDocumentChargeList, but
                    // the library exposes it as ScanDocumentCharge. The charge stays the string
                    // 12.5, with no numeric parsing.
                    charge = e.Request.Account.Scan.ScanDocumentChargeList.ScanDocumentCharge[0].Charge;
                    e.Response = new B36.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();
                    e.Response.Result = new B36.IF.Common.ResultNS.Result { ResultInfo = "1" };
                };
                main.StartReceiveEventControl();
                string reply;
                // Only the reply body is checked here; the HTTP status returned by Post is not.
                TransportTestEnv.Post(port, "<m:DevReqExtNotifyCounter xmlns:m=\"" + TransportTestEnv.Ns + "\">" + FunctionVersionXml("3", "6")
                    + "<Account><Scan><ScanDocumentChargeList><ArraySize>1</ArraySize><DocumentCharge><Code>1</Code><Charge>12.5</Charge></DocumentCharge></ScanDocumentChargeList></Scan></Account></m:DevReqExtNotifyCounter>", out reply);

                Assert.Equal("12.5", charge);
                Assert.Contains("<ResultInfo>1</ResultInfo>", reply);
            }
        }

        [Fact]
        public void A_scan_charge_takes_the_destinations_of_each_notice_it_parses()
        {
            ScanChargeInfo info = new ScanChargeInfo();
            Scan scan = new Scan();
            scan.DestinationList = new DestinationList();
            scan.DestinationList.Add(new Destination { Address = "alice@example.org" });
            scan.DestinationList.Add(new Destination { Address = "\\\\files\\scans" });
            // Parse takes the scan's destinations. A second Parse replaces them rather than adding
            // to them, so the count goes from 2 to 1.
            info.Parse(scan);
            Assert.Equal(2, info.Destinations.Count);
            // ToScan rebuilds a Scan with the destinations in their parsed order.
            Assert.Equal("\\\\files\\scans", info.ToScan().DestinationList.Destination[1].Address);

            scan.DestinationList = new DestinationList();
            scan.DestinationList.Add(new Destination { Address = "bob@example.org" });
            info.Parse(scan);
            Assert.Equal(1, info.Destinations.Count);
            Assert.Equal("bob@example.org", info.ToScan().DestinationList.Destination[0].Address);
        }

        static DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevReqManager Device(int port, string name, string answer)
        {
            DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevReqManager device = new DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevReqManager();
            // The callback must answer within 5000 ms.
            device.SetCallBackTimeout(5000);
            // The callback ignores the request and returns the fixed answer for the named action
            // on that port.
            device.AddDevReqCallback(name, delegate (object sender, DevReqCallbackArg e)
            {
                DevResponse response = new DevResponse();
                response.OpenAPIMessageString = answer;
                return response;
            }, port);
            return device;
        }

        [Fact]
        public void Login_returns_success_and_the_AuthKey_the_device_answers()
        {
            int port = AbacusTestEnv.FreePort();
            // The device listens on port; the manager listens on a second free port and sends to
            // port.
            using (Device(port, "AppReqExtLogin", "<AppResExtLogin><Result><ResultInfo>1</ResultInfo></Result><OperatorInfo><AuthKey>K-42</AuthKey></OperatorInfo></AppResExtLogin>"))
            using (A10.MainControlManager main = StartA10(AbacusTestEnv.FreePort(), port))
            {
                A10.IF.AppReqExtLoginNS.AppReqExtLogin request = new A10.IF.AppReqExtLoginNS.AppReqExtLogin();
                // The request reuses the function version the manager was set up with, 1.0.
                request.FunctionVersion = main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                request.OperatorInfo = new A10.IF.AppReqExtLoginNS.OperatorInfo { UserName = "admin", UserPassword = "secret" };
                request.DeviceLock = "false";
                A10.IF.AppResExtLoginNS.AppResExtLogin response = new A10.IF.AppResExtLoginNS.AppResExtLogin();

                A10.IF.StatusInfoNS.StatusInfo status = main.AppReqExtLogin(request, ref response);

                Assert.Equal("1", status.TotalStatus);
                // The AuthKey K-42 comes from the device's answer, copied into the response passed
                // by ref.
                Assert.Equal("K-42", response.OperatorInfo.AuthKey);
            }
        }

        [Fact]
        public void A_request_the_device_refuses_gives_a_failed_status_carrying_the_fault()
        {
            int port = AbacusTestEnv.FreePort();
            // Only Confirm is registered on this device, so the Logout sent below finds no
            // callback for its action.
            using (Device(port, "AppReqExtConfirm", "<AppResExtConfirm />"))
            using (A10.MainControlManager main = StartA10(AbacusTestEnv.FreePort(), port))
            {
                A10.IF.AppReqExtLogoutNS.AppReqExtLogout request = new A10.IF.AppReqExtLogoutNS.AppReqExtLogout();
                request.OperatorInfo = new A10.IF.AppReqExtLogoutNS.OperatorInfo { AuthKey = "K-42" };
                A10.IF.AppResExtLogoutNS.AppResExtLogout response = new A10.IF.AppResExtLogoutNS.AppResExtLogout();

                A10.IF.StatusInfoNS.StatusInfo status = main.AppReqExtLogout(request, ref response);

                // The test expects status 2, one error entry naming the process, status ID 2 and a
                // client fault code.
                Assert.Equal("2", status.TotalStatus);
                A10.IF.StatusInfoNS.StatusErrorInfo error = status.ErrorInfoList.StatusErrorInfo[0];
                Assert.Equal("AppReqExtLogout", error.ProcessName);
                Assert.Equal("2", error.StatusID);
                Assert.Equal("SOAP-ENV:Client", error.Fault.faultcode);
            }
        }
    }
}
