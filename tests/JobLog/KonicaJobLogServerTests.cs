using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Abacus.Konica;
using Backend.Tests.Abacus;
using MfpStandIn;
using Xunit;

namespace Backend.Tests.JobLog
{
    [Collection("AbacusRegistry")]
    public class KonicaJobLogServerTests
    {
        [Fact]
        public void NoLogApplication_InitiationFails()
        {
            MfpState state = new MfpState();
            // With no applications registered, InitiateDeviceLog returns false and Error says the
            // log application is missing.
            state.Applications.Clear();
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            try
            {
                KonicaJobLogServer server = new KonicaJobLogServer("127.0.0.1", "", "1.0");

                Assert.False(server.InitiateDeviceLog(false, 0));
                Assert.Equal("Abacus log application not installed", server.Error);
            }
            finally
            {
                device.Stop();
            }
        }

        // The stand-in answers its own errors with a SOAP Fault; here the given request is one.
        static void AnswerWithFault(MfpDevice device, string action)
        {
            ((Dictionary<string, MessageHandler>)typeof(MfpDevice).GetField("_handlers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(device))[action] =
                call => call.Fault("Server", "Internal error");
        }

        /// <summary>
        /// Records each JobLogReady call as the ready flag and the path joined by a space, and
        /// always answers true.
        /// </summary>
        class Ready : IJobLogInterface
        {
            public readonly List<string> Calls = new List<string>();

            public bool JobLogReady(bool bReady, string filepath)
            {
                Calls.Add(bReady + " " + filepath);
                return true;
            }
        }

        // The log is created but fetching it fails: the caller hears of it instead of waiting for ever.
        [Fact]
        public void FetchFault_IsReportedToTheCaller()
        {
            MfpState state = new MfpState();
            state.AdminPassword = "secret";
            state.LogFile = JobLogTestEnv.SampleLog;
            // The log is already marked as created, so the request made to fault is the fetch.
            state.JobLogState = MfpState.LogCreated;
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            AnswerWithFault(device, "AppReqExtGetLogFile");
            try
            {
                KonicaJobLogServer server = new KonicaJobLogServer("127.0.0.1", "secret", "1.0");
                Ready ready = new Ready();

                Assert.True(server.InitiateDeviceLog(false, 0));
                // Poke gets the target path and the listener that must be told the outcome.
                server.Poke(Path.Combine(AbacusTestEnv.Root, "fault.xml"), ready);

                // Exactly one call, with ready false and an empty path: the failure is passed on
                // once and no file is named.
                Assert.Equal(new[] { "False " }, ready.Calls);
                Assert.Contains("MFP returned Fault Response in AppReqExtGetLogFile. Server:Internal error", server.Error);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void DeviceFault_IsReportedInError()
        {
            MfpState state = new MfpState();
            state.AdminPassword = "secret";
            state.LogFile = JobLogTestEnv.SampleLog;
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            // Here the creation request faults, so RetrieveDeviceLog returns false even though
            // initiation succeeded.
            AnswerWithFault(device, "AppReqExtCreateLogFile");
            try
            {
                KonicaJobLogServer server = new KonicaJobLogServer("127.0.0.1", "secret", "1.0");

                Assert.True(server.InitiateDeviceLog(false, 0));
                Assert.False(server.RetrieveDeviceLog(Path.Combine(AbacusTestEnv.Root, "fault.xml"), null));
                Assert.Contains("MFP returned Fault Response in AppReqExtCreateLogFile. Server:Internal error", server.Error);
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
