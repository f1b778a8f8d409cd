using System;
using System.IO;
using System.Linq;
using System.Xml;
using AbacusWebService;
using MfpStandIn;
using Backend.Tests.Abacus;
using Xunit;

namespace Backend.Tests.JobLog
{
    /// <summary>
    /// Placed in the AbacusRegistry collection, so xUnit runs these tests one after another with
    /// the other classes in that collection instead of in parallel. This matters because
    /// StartDevice writes shared settings and the static DeviceDescriptionManager.PortNo.
    /// </summary>
    [Collection("AbacusRegistry")]
    public class KMLogReaderTests
    {
        [Fact]
        public void FileMode_PrintsWritesAndUploadsTheJobs()
        {
            int port = AbacusTestEnv.FreePort();
            StringWriter received = new StringWriter();
            ActivityService service = new ActivityService("127.0.0.1", port);
            // TextWriter.Synchronized serialises the service's writes. Each activity the service
            // accepts adds a line here, and the final assertion counts those lines.
            service.Log = TextWriter.Synchronized(received);
            service.Start();
            // A new temp name for each run, deleted in finally, so a run never reads an earlier
            // run's output.
            string outFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // /f names the log file and /o the XML to write. /s and /t give the server address
                // and port, which match the ActivityService started above.
                string output = JobLogTestEnv.RunReader("/f", JobLogTestEnv.SampleLog, "/o", outFile, "/s", "127.0.0.1", "/t", port.ToString());

                Assert.Contains("activity count: 4", output);
                // The copy record's line, with its fields separated by tabs.
                Assert.Contains("Copy Job 101\talice\t2024-03-14T09:05:07\t210x297\t2x4\t3/4", output);
                Assert.Contains("upload done", output);
                XmlDocument written = new XmlDocument();
                written.Load(outFile);
                // The written file holds the four activities in log order, with id attributes 1 to
                // 4.
                Assert.Equal(new[] { "1", "2", "3", "4" }, written.SelectNodes("/activities/activity/@id").Cast<XmlNode>().Select(n => n.Value));
                // Each upload the service accepts makes it log a line ending in ': success', so
                // four such lines mean all four activities were taken.
                Assert.Equal(4, received.ToString().Split('\n').Count(l => l.TrimEnd().EndsWith(": success")));
            }
            finally
            {
                service.Stop();
                File.Delete(outFile);
            }
        }

        [Fact]
        public void QueryMode_GetsTheLogThroughTheDevice_AndPrintsTheSameJobs()
        {
            MfpState state = new MfpState();
            state.AdminPassword = "secret";
            state.LogFile = JobLogTestEnv.SampleLog;
            // The same port is passed to the reader as /n below.
            state.NotifyPort = AbacusTestEnv.FreePort();
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            string dir = Path.Combine(AbacusTestEnv.Root, "JobLogs");
            Directory.CreateDirectory(dir);
            try
            {
                // /q selects query mode. /i is the device address, /p the admin password, /d the
                // folder for fetched logs and /n the notice port.
                string output = JobLogTestEnv.RunReaderHere("/q", "/i", "127.0.0.1", "/p", "secret", "/d", dir, "/n", state.NotifyPort.ToString());

                Assert.Contains("activity count: 4", output);
                Assert.Contains("Copy Job 101\talice\t2024-03-14T09:05:07\t210x297\t2x4\t3/4", output);
                Assert.Equal(MfpState.LogNone, state.JobLogState);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void QueryMode_WithoutNoticePort_PollsTheDeviceForTheLog()
        {
            MfpState state = new MfpState();
            state.AdminPassword = "secret";
            state.LogFile = JobLogTestEnv.SampleLog;
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            string dir = Path.Combine(AbacusTestEnv.Root, "JobLogs");
            Directory.CreateDirectory(dir);
            try
            {
                // With /n 0 there is no notice port, so the reader polls the device instead and
                // prints 'manual poking'.
                string output = JobLogTestEnv.RunReaderHere("/q", "/i", "127.0.0.1", "/p", "secret", "/d", dir, "/n", "0");

                Assert.Contains("manual poking", output);
                Assert.Contains("activity count: 4", output);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void QueryMode_WrongPassword_PrintsTheDevicesRefusal()
        {
            MfpState state = new MfpState();
            state.AdminPassword = "secret";
            state.LogFile = JobLogTestEnv.SampleLog;
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            try
            {
                // The wrong password makes the device refuse the login, and the reader prints the
                // NACK text. No job log is then reported ready.
                string output = JobLogTestEnv.RunReaderHere("/q", "/i", "127.0.0.1", "/p", "wrong", "/n", AbacusTestEnv.FreePort().ToString());

                Assert.Contains("MFP returned NACK Response in AppReqExtLogin. 2:Login failed: wrong user name or password", output);
                Assert.DoesNotContain("job log ready", output);
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
