/*
 * A background thread takes each HTTP request in turn and records its SOAPAction and body. It then
 * wraps what Reply gives in a SOAP envelope and writes it back. Manager builds a
 * MainControlManager whose send port is this listener, so a test drives the SDK against it and
 * afterwards checks Actions and Bodies. A test replaces Reply or sets Attachment before the call
 * they should answer. Dispose closes the listener, which makes GetContext throw and ends Serve.
 */
using Backend.Tests.Abacus;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;

namespace Backend.Tests.Job
{
    // Plays the device's OpenAPI port on 127.0.0.1: answers each request with what Reply gives for
    // its SOAPAction (by default success, and AuthKey K1 to a login) and keeps the requests it saw. An answer to AppReqExtGetLogFile carries
    // Attachment as the log file.
    class JobDevice : IDisposable
    {
        public readonly int Port = AbacusTestEnv.FreePort();
        /// <summary>
        /// Filled on the listener thread, so read them under lock(Actions); the same index in both
        /// lists belongs to one request.
        /// </summary>
        public readonly List<string> Actions = new List<string>();
        public readonly List<string> Bodies = new List<string>();
        /// <summary>
        /// Given the SOAPAction without quotes, it returns the XML that goes inside SOAP-ENV:Body.
        /// </summary>
        public Func<string, string> Reply;
        public string Attachment = "";
        readonly HttpListener m_Listener = new HttpListener();

        public JobDevice()
        {
            // For example, "AppReqExtLogin" gives <AppResExtLogin> with ResultInfo 1 and
            // OperatorInfo/AuthKey K1, and any other action gives its AppRes name with ResultInfo
            // 1 only.
            Reply = a => Ok(a.Replace("AppReq", "AppRes"), a == "AppReqExtLogin" ? "<OperatorInfo><AuthKey>K1</AuthKey></OperatorInfo>" : "");
            m_Listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            m_Listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }


        void Serve()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext c;
                // Once Dispose closes the listener, GetContext throws and the thread returns.
                try { c = m_Listener.GetContext(); } catch { return; }
                string action = c.Request.Headers["SOAPAction"].Trim('"');
                lock (Actions)
                {
                    Actions.Add(action);
                    // The body is read inside the lock so that Actions and Bodies gain their
                    // entries together and stay paired.
                    Bodies.Add(new StreamReader(c.Request.InputStream).ReadToEnd());
                }
                string soap = "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
                    + Reply(action) + "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
                string body = soap;
                c.Response.ContentType = "text/xml; charset=utf-8";
                // The log file answer is multipart/related with boundary B: the SOAP envelope as
                // the first part, then Attachment as an octet-stream part.
                if (action == "AppReqExtGetLogFile")
                {
                    c.Response.ContentType = "multipart/related; type=\"text/xml\"; boundary=\"B\"";
                    body = "--B\r\nContent-Type: text/xml\r\n\r\n" + soap + "\r\n--B\r\nContent-Type: application/octet-stream\r\n\r\n" + Attachment + "\r\n--B--\r\n";
                }
                // UTF-8 matches the charset declared for the text/xml answer.
                byte[] data = Encoding.UTF8.GetBytes(body);
                c.Response.OutputStream.Write(data, 0, data.Length);
                c.Response.Close();
            }
        }

        // The job-log application's session as KonicaJobLogServer builds it: LogAdmin, function version 4-1.0 unless given.
        public MainControlManager Manager(int receivePort, string major = "1", string minor = "0")
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            setting.SendSetting = new SendSetting();
            setting.SendSetting.Port = Port;
            setting.SendSetting.Timeout = 10000;
            setting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            setting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            setting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
            setting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
            setting.ReceiveSetting = new ReceiveSetting();
            // The port given to the SDK's ReceiveSetting, chosen by the test.
            setting.ReceiveSetting.Port = receivePort;
            setting.ReceiveSetting.Timeout = 5000;
            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = new FunctionVersion();
            setting.FunctionVersionSetting.FunctionVersion.ApplicationType = "4";
            setting.FunctionVersionSetting.FunctionVersion.Major = major;
            setting.FunctionVersionSetting.FunctionVersion.Minor = minor;
            setting.FunctionVersionSetting.FunctionVersion.Special = "";
            setting.DeviceLoginSetting = new DeviceLoginSetting();
            setting.DeviceLoginSetting.OperatorInfo = new OperatorInfo();
            setting.DeviceLoginSetting.OperatorInfo.UserName = "LogAdmin";
            setting.DeviceLoginSetting.OperatorInfo.UserPassword = "secret";
            setting.DeviceLoginSetting.DeviceLock = "2";
            manager.InitDeviceCommunicationSetting(setting);
            return manager;
        }

        public static string Ok(string message, string content = "")
        {
            // For example, Ok("AppResExtLogin") gives
            // "<AppResExtLogin><Result><ResultInfo>1</ResultInfo></Result></AppResExtLogin>", with
            // content appended after Result.
            return "<" + message + "><Result><ResultInfo>1</ResultInfo></Result>" + content + "</" + message + ">";
        }

        public void Dispose()
        {
            m_Listener.Close();
        }
    }
}
