/*
 * Drives the device-request listener with raw SOAP posts from TransportTestEnv. Register sets up
 * one message name in two places: on MainReceiveManager with the port and message type, and in
 * ReceiveEventInfoList with address, port, name, function version and handler. The tests check
 * four cases: a matching request reaches its handler and returns its reply; a name that was not
 * registered gets an HTTP 500 SOAP fault; a request with another function version gets an
 * UnknownMessage answer without calling the handler; and a report is answered 202 and reaches its
 * handler.
 */
using System.Net;
using System.Threading;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;
using Backend.Tests.Abacus;
using Xunit;

namespace Backend.Tests.Transport
{
    // The device-request listener as the message libraries join it: MainReceiveManager registers the
    // message names on a port, ReceiveEventInfoList holds the application's handler.
    public class ReceiveMessageTests
    {
        /// <summary>
        /// Function version 4.1.0 with an empty Special element. Register stores the same values as
        /// strings, so requests built from this XML match the registered handler.
        /// </summary>
        const string FunctionVersionXml = "<FunctionVersion><ApplicationType>4</ApplicationType><Major>1</Major><Minor>0</Minor><Special></Special></FunctionVersion>";

        static MainReceiveManager Register(int port, string name, MessageInfo.enumMessageType type, object handler)
        {
            MainReceiveManager main = new MainReceiveManager();
            ReceiveSetting setting = new ReceiveSetting();
            setting.Port = (ushort)port;
            setting.Timeout = 5000;
            setting.KeepAliveTimeout = 0;
            MessageInfo info = new MessageInfo();
            info.MessageName = name;
            info.MessageType = type;
            // This registration decides which message names the port accepts and whether each is a
            // request (DevReq) or a report (DevRpt).
            main.SetDevReqCallBack("127.0.0.1", setting, new MessageInfo[] { info });

            ReceiveEventInfo eventInfo = new ReceiveEventInfo();
            eventInfo.Address = "127.0.0.1";
            eventInfo.ListenPort = port;
            eventInfo.MessageName = name;
            eventInfo.FunctionVersion = new FunctionVersion();
            eventInfo.FunctionVersion.ApplicationType = "4";
            eventInfo.FunctionVersion.Major = "1";
            eventInfo.FunctionVersion.Minor = "0";
            eventInfo.FunctionVersion.Special = "";
            eventInfo.Event = handler;
            // The event entry pairs the handler with address, port, name and version; a request
            // whose version differs from these finds no handler.
            main.ReceiveEventInfoList.SetEvent(eventInfo);
            return main;
        }

        [Fact]
        public void Answers_a_device_request_with_the_handler_of_its_message_name()
        {
            int port = AbacusTestEnv.FreePort();
            string received = null;
            DevReqMessageEventHandler handler = delegate (object sender, DevRequestEventArgs e)
            {
                received = e.Request.Message;
                e.Response.Message = "<DevResExtAuthenticate>" + FunctionVersionXml + "<Result><ResultInfo>1</ResultInfo></Result></DevResExtAuthenticate>";
            };
            using (Register(port, "DevReqExtAuthenticate", MessageInfo.enumMessageType.DevReq, handler))
            {
                string reply;
                // The handler's reply text comes back with the default namespace Ns added to the
                // response element, as the assertion checks.
                HttpStatusCode status = TransportTestEnv.Post(port, "<m:DevReqExtAuthenticate xmlns:m=\"" + TransportTestEnv.Ns + "\">" + FunctionVersionXml + "<UserName>alice</UserName></m:DevReqExtAuthenticate>", out reply);

                Assert.Equal(HttpStatusCode.OK, status);
                Assert.Contains("<UserName>alice</UserName>", received);
                Assert.Contains("<DevResExtAuthenticate xmlns=\"" + TransportTestEnv.Ns + "\">", reply);
                Assert.Contains("<ResultInfo>1</ResultInfo>", reply);
            }
        }

        [Fact]
        public void Refuses_a_message_that_has_no_callback_with_a_soap_fault()
        {
            int port = AbacusTestEnv.FreePort();
            DevReqMessageEventHandler handler = delegate (object sender, DevRequestEventArgs e) { };
            using (Register(port, "DevReqExtAuthenticate", MessageInfo.enumMessageType.DevReq, handler))
            {
                string reply;
                HttpStatusCode status = TransportTestEnv.Post(port, "<m:DevReqExtGetScreen xmlns:m=\"" + TransportTestEnv.Ns + "\">" + FunctionVersionXml + "</m:DevReqExtGetScreen>", out reply);

                // DevReqExtGetScreen is not registered on this port, so the answer is HTTP 500
                // with a SOAP-ENV:Client fault that names the message.
                Assert.Equal(HttpStatusCode.InternalServerError, status);
                Assert.Contains("<faultcode>SOAP-ENV:Client</faultcode>", reply);
                Assert.Contains("DevReqExtGetScreen", reply);
            }
        }

        [Fact]
        public void Answers_UnknownMessage_when_no_handler_has_the_request_function_version()
        {
            int port = AbacusTestEnv.FreePort();
            bool called = false;
            DevReqMessageEventHandler handler = delegate (object sender, DevRequestEventArgs e) { called = true; };
            using (Register(port, "DevReqExtAuthenticate", MessageInfo.enumMessageType.DevReq, handler))
            {
                string reply;
                // Only Major changes, from 1 to 2. The answer still uses the response name, echoes
                // Major 2 and carries UnknownMessage, and the handler is not called.
                TransportTestEnv.Post(port, "<m:DevReqExtAuthenticate xmlns:m=\"" + TransportTestEnv.Ns + "\">" + FunctionVersionXml.Replace("<Major>1", "<Major>2") + "</m:DevReqExtAuthenticate>", out reply);

                Assert.False(called);
                Assert.Contains("<DevResExtAuthenticate xmlns:m=\"" + TransportTestEnv.Ns + "\">", reply);
                Assert.Contains("<Major>2</Major>", reply);
                Assert.Contains("<Description>UnknownMessage</Description>", reply);
            }
        }

        [Fact]
        public void Hands_a_device_report_to_its_handler()
        {
            int port = AbacusTestEnv.FreePort();
            string report = null;
            // The test waits on this event for up to 5000 ms instead of assuming that the handler
            // has already run when Post returns 202.
            ManualResetEvent done = new ManualResetEvent(false);
            DevRptMessageEventHandler handler = delegate (object sender, DevReportEventArgs e)
            {
                report = e.IPAddress + " " + e.Report.Message;
                done.Set();
            };
            using (Register(port, "DevRptExtNotifyJobLogStatus", MessageInfo.enumMessageType.DevRpt, handler))
            {
                string reply;
                HttpStatusCode status = TransportTestEnv.Post(port, "<m:DevRptExtNotifyJobLogStatus xmlns:m=\"" + TransportTestEnv.Ns + "\">" + FunctionVersionXml + "<Status>Ready</Status></m:DevRptExtNotifyJobLogStatus>", out reply);

                Assert.Equal(HttpStatusCode.Accepted, status);
                Assert.True(done.WaitOne(5000));
                Assert.StartsWith("127.0.0.1 ", report);
                Assert.Contains("<Status>Ready</Status>", report);
            }
        }
    }
}
