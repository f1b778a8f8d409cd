/*
 * Runs the job-log flow at versions 3.5 and 3.6 by switching a JobDevice manager's version before
 * the first request, then checks the request bodies, a refusal's error code, the saved log file
 * and a posted status notice.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using Backend.Tests.Job;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS;
using Backend.Tests.Abacus;
using Xunit;

namespace Backend.Tests.MessageJob3x
{
    // Function versions 4-3.5 and 4-3.6 take the job-log requests and the device's notice through
    // MessageJob3_5Library and MessageJob3_6Library, whose types SequenceJobLibrary
    // fills and reads by name.
    public class MessageJob3xTests
    {
        [Theory]
        [InlineData("5")]
        [InlineData("6")]
        public void JobLog_AtVersion3x_CarriesRequestsRefusalAndNotice(string minor)
        {
            // GetTempFileName creates an empty file that GetLogFile then overwrites with the
            // attachment.
            string file = Path.GetTempFileName();
            int port = AbacusTestEnv.FreePort();
            using (JobDevice device = new JobDevice())
            using (MainControlManager manager = device.Manager(port))
            {
                // The manager's current setting is edited and passed back through
                // InitDeviceCommunicationSetting, and the requests that follow carry the new Major
                // and Minor.
                DeviceCommunicationSetting setting = manager.DeviceCommunicationSetting;
                setting.FunctionVersionSetting.FunctionVersion.Major = "3";
                setting.FunctionVersionSetting.FunctionVersion.Minor = minor;
                manager.InitDeviceCommunicationSetting(setting);

                ReqCreateLogFile create = new ReqCreateLogFile();
                create.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS.ApplicationRegistration();
                create.ApplicationRegistration.ID = "AbacusLog";
                create.ApplicationRegistration.No = "2";
                Assert.Equal("1", manager.CreateLogFile(create).TotalStatus);
                // Bodies[0] is the Login, so Bodies[1] is the CreateLogFile request, which must
                // carry the chosen version and the registration.
                Assert.Contains("<Major>3</Major><Minor>" + minor + "</Minor>", device.Bodies[1]);
                Assert.Contains("<ApplicationRegistration><ID>AbacusLog</ID><No>2</No>", device.Bodies[1]);

                // The attachment text includes the minor version, so content saved under the other
                // version could not match.
                device.Attachment = "<Log>3." + minor + "</Log>";
                ReqGetLogFile get = new ReqGetLogFile();
                get.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS.ApplicationRegistration();
                get.ApplicationRegistration.No = "2";
                get.OutputFilePath = file;
                ResGetLogFile got = new ResGetLogFile();
                Assert.Equal("1", manager.GetLogFile(get, ref got).TotalStatus);
                Assert.Equal(device.Attachment, File.ReadAllText(got.OutputFilePath));

                Func<string, string> ok = device.Reply;
                // Only CreateLogFile is now refused, with code 21; every other action still gets
                // the saved default reply, so Login and Logout succeed.
                device.Reply = a => a == "AppReqExtCreateLogFile"
                    ? "<AppResExtCreateLogFile><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>21</Code><Description>no data</Description></ErrorInfo></Result></AppResExtCreateLogFile>"
                    : ok(a);
                StatusInfo refused = manager.CreateLogFile(create);
                Assert.Equal("2", refused.TotalStatus);
                Assert.Equal("21", refused.ErrorInfoList.StatusErrorInfo[0].Result.ErrorInfo.Code);

                ManualResetEvent noticed = new ManualResetEvent(false);
                string state = null;
                // The handler joins State and FileState with a slash, so the notice below should
                // give 2/1.
                manager.EventNotifyJobLogStatus += (s, e) => { state = e.Report.JobLogStatus.State + "/" + e.Report.LogFileInfo.FileState; noticed.Set(); };
                manager.StartReceiveEventControl();
                WebClient client = new WebClient();
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                // Unlike the 1.0 notice test, this one sends a quoted SOAPAction header and puts
                // no namespace on the root element.
                client.Headers["SOAPAction"] = "\"DevRptExtNotifyJobLogStatus\"";
                client.UploadString("http://127.0.0.1:" + port + "/", "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
                    + "<DevRptExtNotifyJobLogStatus><FunctionVersion><ApplicationType>4</ApplicationType><Major>3</Major><Minor>" + minor + "</Minor><Special></Special></FunctionVersion>"
                    + "<JobLogStatus><State>2</State><ProgressRate>100</ProgressRate></JobLogStatus><LogFileInfo><FileState>1</FileState></LogFileInfo>"
                    + "</DevRptExtNotifyJobLogStatus></SOAP-ENV:Body></SOAP-ENV:Envelope>");
                Assert.True(noticed.WaitOne(5000));
                Assert.Equal("2/1", state);
            }
            File.Delete(file);
        }
    }
}
