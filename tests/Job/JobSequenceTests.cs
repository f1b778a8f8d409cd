/*
 * Drives the job-log requests of a MainControlManager against JobDevice, a test device that
 * records each action name and request body and answers through a replaceable Reply function.
 * Requests made without an open session are each wrapped in a login and logout of their own.
 * Requests made after an explicit Login reuse its AuthKey. Other tests cover a refused request, a
 * SOAP fault, a job-log notice arriving on the receive port, and a deep clone of a log file path.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.LogFileInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS;
using Backend.Tests.Abacus;
using Xunit;

namespace Backend.Tests.Job
{
    // The job-log requests of SequenceJobLibrary through MessageJob1_0Library and the
    // transport, against JobDevice.
    public class JobSequenceTests
    {
        [Fact]
        public void CreateGetAndNotify_EachLogsInAroundItsRequest_AndSavesTheFile()
        {
            // A fresh folder per run, named with a GUID, keeps runs apart. The finally block
            // deletes it together with its contents.
            string dir = Path.Combine(Path.GetTempPath(), "jobseq" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                using (JobDevice device = new JobDevice())
                using (MainControlManager manager = new MainControlManager("127.0.0.1"))
                {
                    // The device's answer to GetLogFile carries this text, which the manager is
                    // expected to write to the output path.
                    device.Attachment = "<Log>records</Log>";
                    CommonLibrarySetting log = new CommonLibrarySetting();
                    log.LogInfo = new LogInfo();
                    log.LogInfo.OutputFolder = dir;
                    log.LogInfo.OutputType = 2;
                    // Both settings are applied before any request is made. The log output goes to
                    // the temporary folder, so it is removed with it.
                    manager.InitCommonLibrarySetting(log);
                    manager.InitDeviceCommunicationSetting(device.Manager(0).DeviceCommunicationSetting);

                    ReqCreateLogFile create = new ReqCreateLogFile();
                    create.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS.ApplicationRegistration();
                    create.ApplicationRegistration.ID = "AbacusLog";
                    create.ApplicationRegistration.No = "2";
                    // No Login was made first, so this request runs inside a login and logout of
                    // its own, as the action list below shows.
                    Assert.Equal("1", manager.CreateLogFile(create).TotalStatus);

                    ReqGetLogFile get = new ReqGetLogFile();
                    get.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS.ApplicationRegistration();
                    get.ApplicationRegistration.No = "2";
                    // Only the local output path is set here. The check on Bodies[4] shows this
                    // path is not sent to the device.
                    get.OutputFilePath = Path.Combine(dir, "JobLog.xml");
                    ResGetLogFile got = new ResGetLogFile();
                    Assert.Equal("1", manager.GetLogFile(get, ref got).TotalStatus);

                    ReqNotifyGetLogFile notify = new ReqNotifyGetLogFile();
                    notify.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ApplicationRegistration();
                    notify.ApplicationRegistration.No = "2";
                    Assert.Equal("1", manager.NotifyGetLogFile(notify).TotalStatus);

                    // Three requests give nine actions, because each request is bracketed by
                    // AppReqExtLogin and AppReqExtLogout.
                    Assert.Equal(new[] { "AppReqExtLogin", "AppReqExtCreateLogFile", "AppReqExtLogout", "AppReqExtLogin", "AppReqExtGetLogFile", "AppReqExtLogout",
                        "AppReqExtLogin", "AppReqExtNotifyGetLogFile", "AppReqExtLogout" }, device.Actions);
                    Assert.Contains("<UserName>LogAdmin</UserName><UserPassword>secret</UserPassword></OperatorInfo><DeviceLock>2</DeviceLock>", device.Bodies[0]);
                    // Body 1 is the create request: it carries the key K1 and the registration ID
                    // and No set above. Body 2 is its logout, carrying the same key.
                    Assert.Contains("<AuthKey>K1</AuthKey></OperatorInfo><ApplicationRegistration><ID>AbacusLog</ID><No>2</No>", device.Bodies[1]);
                    Assert.Contains("<AuthKey>K1</AuthKey>", device.Bodies[2]);
                    // Body 4 is the GetLogFile request, the fifth action, and the folder path must
                    // not appear in it.
                    Assert.DoesNotContain(dir, device.Bodies[4]);
                    Assert.Equal(get.OutputFilePath, got.OutputFilePath);
                    // The file holds the attachment text exactly, so the manager saved what the
                    // device returned.
                    Assert.Equal("<Log>records</Log>", File.ReadAllText(got.OutputFilePath));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // After Login, each log-file request carries that session's key and opens no session of its own.
        [Theory]
        [InlineData("1", "0")]
        [InlineData("3", "5")]
        [InlineData("3", "6")]
        public void LogFileRequests_InAnOpenSession_CarryItsKey(string major, string minor)
        {
            string file = Path.Combine(Path.GetTempPath(), "jobseq" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // Each version pair from the inline data goes to the device's manager, so all
                // three versions run the same sequence.
                using (JobDevice device = new JobDevice())
                using (MainControlManager manager = device.Manager(0, major, minor))
                {
                    // Logging in first opens a session that the later requests share, so the
                    // device sees one login and no logout.
                    Assert.Equal("1", manager.Login().TotalStatus);
                    Assert.Equal("1", manager.CreateLogFile(new ReqCreateLogFile()).TotalStatus);
                    ReqGetLogFile get = new ReqGetLogFile();
                    get.OutputFilePath = file;
                    ResGetLogFile got = new ResGetLogFile();
                    Assert.Equal("1", manager.GetLogFile(get, ref got).TotalStatus);
                    Assert.Equal("1", manager.NotifyGetLogFile(new ReqNotifyGetLogFile()).TotalStatus);

                    Assert.Equal(new[] { "AppReqExtLogin", "AppReqExtCreateLogFile", "AppReqExtGetLogFile", "AppReqExtNotifyGetLogFile" }, device.Actions);
                    // Bodies 1 to 3 are the three log-file requests. Body 0, the login, is not
                    // checked for the key.
                    for (int i = 1; i < 4; i++)
                    {
                        Assert.Contains("<AuthKey>K1</AuthKey>", device.Bodies[i]);
                    }
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        // Code 21: the device kept no log data; KonicaJobLogServer reads it from the NACK's ErrorInfo.
        [Fact]
        public void CreateLogFile_Refused_ReportsTheDevicesCode_AndStillLogsOut()
        {
            using (JobDevice device = new JobDevice())
            using (MainControlManager manager = device.Manager(0))
            {
                // The original reply function is captured first, because calling device.Reply
                // inside the new lambda would call the lambda itself without end. Only
                // AppReqExtCreateLogFile gets the refusal; the login and logout are still answered
                // normally.
                Func<string, string> ok = device.Reply;
                device.Reply = a => a != "AppReqExtCreateLogFile" ? ok(a)
                    : "<AppResExtCreateLogFile><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>21</Code><Description>no log</Description></ErrorInfo></Result></AppResExtCreateLogFile>";

                StatusInfo status = manager.CreateLogFile(new ReqCreateLogFile());

                // The device's ResultInfo 2 becomes the total status. Its code and description are
                // copied into the single error entry under the process name.
                Assert.Equal("2", status.TotalStatus);
                StatusErrorInfo error = Assert.Single(status.ErrorInfoList.StatusErrorInfo);
                Assert.Equal(new[] { "1", "AppReqExtCreateLogFile", "21", "no log" }, new[] { error.StatusID, error.ProcessName, error.Result.ErrorInfo.Code, error.Result.ErrorInfo.Description });
                // Action 0 is the login and action 1 the refused request; the logout still follows
                // as action 2.
                Assert.Equal("AppReqExtLogout", device.Actions[2]);
            }
        }

        // The poll for the job log state needs no login; a SOAP fault comes back with its detail.
        [Fact]
        public void Confirm_AnsweredWithFault_ReportsTheFaultDetail()
        {
            using (JobDevice device = new JobDevice())
            using (MainControlManager manager = device.Manager(0))
            {
                // Every action would get this same fault, but only one request is sent, since
                // Confirm makes no login.
                device.Reply = a => "<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>Client Error</faultstring><detail><Result>"
                    + "<ResultInfo>2</ResultInfo><ErrorDetails>Busy</ErrorDetails><ErrorDescription>Try later</ErrorDescription></Result></detail></SOAP-ENV:Fault>";
                ReqConfirm request = new ReqConfirm();
                request.Item = "2";
                ResConfirm response = new ResConfirm();

                StatusInfo status = manager.Confirm(request, ref response);

                StatusErrorInfo error = Assert.Single(status.ErrorInfoList.StatusErrorInfo);
                Assert.Equal(new[] { "2", "2", "Busy", "Try later" }, new[] { status.TotalStatus, error.StatusID, error.Fault.detail.Result.ErrorDetails, error.Fault.detail.Result.ErrorDescription });
                Assert.Equal(new[] { "AppReqExtConfirm" }, device.Actions);
            }
        }

        [Fact]
        public void JobLogStatusNotice_ReachesTheApplication()
        {
            // A free port is picked so the manager's receive listener does not clash with other
            // tests.
            int receivePort = AbacusTestEnv.FreePort();
            using (JobDevice device = new JobDevice())
            using (MainControlManager manager = device.Manager(receivePort))
            {
                NotifyJobLogStatusEventArgs seen = null;
                ManualResetEvent received = new ManualResetEvent(false);
                // The handler is attached before StartReceiveEventControl so no notice can arrive
                // before anyone listens. It runs on the listener's thread, so it signals the event
                // for the test thread.
                manager.EventNotifyJobLogStatus += (sender, e) => { seen = e; received.Set(); };
                manager.StartReceiveEventControl();

                using (WebClient client = new WebClient())
                {
                    client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                    // The notice is posted straight to the receive port as a SOAP envelope, the
                    // way the device would send it.
                    client.UploadString("http://127.0.0.1:" + receivePort + "/", "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
                        + "<DevRptExtNotifyJobLogStatus xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\"><FunctionVersion><ApplicationType>4</ApplicationType><Major>1</Major><Minor>0</Minor><Special></Special></FunctionVersion>"
                        + "<ApplicationRegistration><Node>2</Node></ApplicationRegistration><JobLogStatus><State>2</State><ProgressRate>100</ProgressRate></JobLogStatus>"
                        + "<LogFileInfo><FilePath><V4Path><V4Address>http://127.0.0.1/log.xml</V4Address></V4Path></FilePath></LogFileInfo></DevRptExtNotifyJobLogStatus></SOAP-ENV:Body></SOAP-ENV:Envelope>");
                }

                // The wait is bounded at ten seconds, so a lost notice fails the test instead of
                // hanging it. seen is read only after the signal.
                Assert.True(received.WaitOne(10000));
                // IPAddress is the sender's address, here loopback; the other fields are read from
                // the posted XML.
                Assert.Equal(new[] { "127.0.0.1", "1", "2", "2", "http://127.0.0.1/log.xml" }, new[] { seen.IPAddress, seen.FunctionVersion.Major, seen.Report.ApplicationRegistration.Node,
                    seen.Report.JobLogStatus.State, seen.Report.LogFileInfo.FilePath.V4Path.V4Address });
            }
        }

        [Fact]
        public void A_cloned_log_file_path_is_changed_without_changing_the_original()
        {
            LogFileInfo original = new LogFileInfo();
            original.FilePath = new FilePath();
            original.FilePath.V4Path = new V4Path();
            original.FilePath.V4Path.V4Address = "http://127.0.0.1/log.xml";

            // Changing the clone's nested address must leave the original unchanged, so the clone
            // copies FilePath and V4Path rather than sharing them.
            LogFileInfo clone = original.Clone();
            clone.FilePath.V4Path.V4Address = "http://127.0.0.1/other.xml";

            Assert.Equal("http://127.0.0.1/log.xml", original.FilePath.V4Path.V4Address);
        }
    }
}
