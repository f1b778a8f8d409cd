using System;
using System.IO;
using System.Text;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.AppRequest;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;
using Backend.Tests.Abacus;
using Xunit;

namespace Backend.Tests.Transport
{
    // AppRequest posts to a DevReqManager on 127.0.0.1 that stands in for the device.
    public class AppRequestTests
    {
        static DevReqManager Device(int port, string name, DevReqHandler handler)
        {
            DevReqManager device = new DevReqManager();
            // The device's callback timeout of 5000 is shorter than the client's Timeout of 10000
            // set below.
            device.SetCallBackTimeout(5000);
            device.AddDevReqCallback(name, handler, port);
            return device;
        }

        static AppRequest Client(int port)
        {
            // The constructor is given port 0; DevPortNo then sets the port that the requests go
            // to.
            AppRequest request = new AppRequest("127.0.0.1", 0, false, null, null, null);
            request.DevPortNo = port;
            request.Timeout = 10000;
            return request;
        }

        [Fact]
        public void Request_posts_the_message_and_returns_the_reply_message()
        {
            int port = AbacusTestEnv.FreePort();
            DevReqCallbackArg seen = null;
            DevReqHandler handler = delegate (object sender, DevReqCallbackArg e)
            {
                seen = e;
                DevResponse response = new DevResponse();
                response.OpenAPIMessageString = "<AppResExtConfirm><Result><ResultInfo>1</ResultInfo></Result></AppResExtConfirm>";
                return response;
            };
            using (Device(port, "AppReqExtConfirm", handler))
            {
                FunctionVersion version = new FunctionVersion();
                version.ApplicationType = 4;
                version.Major = 1;
                // The XML and the FunctionVersion object both give ApplicationType 4 and Major 1,
                // and the handler is expected to see those values along with the message name.
                string reply = Client(port).Request("AppReqExtConfirm", 0, 0,
                    "<AppReqExtConfirm><FunctionVersion><ApplicationType>4</ApplicationType><Major>1</Major><Minor>0</Minor><Special /></FunctionVersion><Item>JobLog</Item></AppReqExtConfirm>", version);

                Assert.Equal("AppReqExtConfirm", seen.OpenAPIMsgName);
                Assert.Equal(4, seen.FunctionVersion.ApplicationType);
                Assert.Equal(1, seen.FunctionVersion.Major);
                Assert.Contains(">JobLog</Item>", seen.OpenAPIMessageString);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(reply);
                // The reply's root is AppResExtConfirm and its only text is the ResultInfo value,
                // so InnerText is "1".
                Assert.Equal("AppResExtConfirm", doc.DocumentElement.LocalName);
                Assert.Equal("1", doc.DocumentElement.InnerText);
            }
        }

        [Fact]
        public void Request_returns_the_soap_fault_of_a_refused_message()
        {
            int port = AbacusTestEnv.FreePort();
            // The device knows only AppReqExtConfirm, so AppReqExtLogout is refused. The empty
            // handler is never reached, and the reply holds one Fault element in the SOAP envelope
            // namespace.
            using (Device(port, "AppReqExtConfirm", delegate { return new DevResponse(); }))
            {
                string reply = Client(port).Request("AppReqExtLogout", 0, 0, "<AppReqExtLogout />", null);

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(reply);
                Assert.Equal(1, doc.GetElementsByTagName("Fault", "http://schemas.xmlsoap.org/soap/envelope/").Count);
            }
        }

        [Fact]
        public void RequestWithHugeAttach_writes_the_reply_attachment_to_the_file()
        {
            int port = AbacusTestEnv.FreePort();
            // The attachment contains a CRLF, a line that begins like a MIME boundary and a
            // three-byte UTF-8 character. Byte-for-byte equality with the written file shows that
            // none of them is altered or cut off.
            byte[] log = Encoding.UTF8.GetBytes("job log\r\n--not a boundary\r\n\u3042");
            DevReqHandler handler = delegate (object sender, DevReqCallbackArg e)
            {
                DevResponse response = new DevResponse();
                response.OpenAPIMessageString = "<AppResExtGetLogFile><Result><ResultInfo>1</ResultInfo></Result></AppResExtGetLogFile>";
                response.AttachStream = new MemoryStream(log);
                response.ContentID = "log@127.0.0.1";
                return response;
            };
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            using (Device(port, "AppReqExtGetLogFile", handler))
            {
                // The reply message comes back in OpenAPIMessageString, while the attachment bytes
                // go to file.
                AppResponse response = Client(port).RequestWithHugeAttach("AppReqExtGetLogFile", 0, 0, "<AppReqExtGetLogFile />", null, file);

                Assert.Contains("<ResultInfo>1</ResultInfo>", response.OpenAPIMessageString);
                Assert.Equal(log, File.ReadAllBytes(file));
                File.Delete(file);
            }
        }

        [Fact]
        public void Request_over_tls_reaches_a_listener_with_the_pkcs12_certificate()
        {
            int port = AbacusTestEnv.FreePort();
            DevReqHandler handler = delegate (object sender, DevReqCallbackArg e)
            {
                DevResponse response = new DevResponse();
                response.OpenAPIMessageString = "<AppResExtConfirm><Item>secure</Item></AppResExtConfirm>";
                return response;
            };
            DevReqManager device = new DevReqManager();
            // IsSSL and CertificateFile are set before AddDevReqCallback, which opens the port for
            // the handler.
            device.IsSSL = true;
            device.CertificateFile = TransportTestEnv.DataFile("listener.p12");
            device.AddDevReqCallback("AppReqExtConfirm", handler, port);
            using (device)
            {
                AppRequest client = Client(port);
                // UseSSL makes the client use TLS to reach the same loopback port.
                client.UseSSL = true;

                Assert.Contains(">secure</Item>", client.Request("AppReqExtConfirm", 0, 0, "<AppReqExtConfirm />", null));
            }
        }
    }
}
