using System.Collections.Generic;
using System.Threading;
using Abacus.Konica;
using Backend.Tests.JobLog;
using Belnetor.Konica;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using MfpStandIn;
using Xunit;

namespace Backend.Tests.Setup
{
    [Collection("AbacusRegistry")]
    public class SetupTests
    {
        [Fact]
        public void LogAppSetup_RegistersItsApplicationAndRemovesIt()
        {
            MfpState state = new MfpState();
            state.AdminPassword = "secret";
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            try
            {
                KonicaLogApplicationSettings settings = new KonicaLogApplicationSettings();
                settings.DeviceIPAddress = "127.0.0.1";
                settings.AdminPassword = "secret";
                settings.ServerAddress = "127.0.0.1";
                settings.ServerPort = 50002;
                KonicaLogAppSetup setup = new KonicaLogAppSetup(settings);

                Assert.True(setup.Install(), setup.Error);
                MfpStandIn.Application application = state.Applications.Find(a => a.Name == "Belnetor Log");
                Assert.Equal(new[] { "4", "1", "0" }, new[] { application.Type, application.Major, application.Minor });
                Assert.Contains("<Address>127.0.0.1</Address><PortNo>50002</PortNo>", application.Detail);
                Assert.Equal(application.No, setup.GetLogAppID());
                Assert.Contains("<Enable>2</Enable>", state.Settings["5"]);

                Assert.True(setup.UnInstall(0));
                Assert.DoesNotContain(state.Applications, a => a.Name == "Belnetor Log");
                Assert.Equal(-1, setup.GetLogAppID());
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void UpnpSearch_FindsTheStandIn()
        {
            MfpState state = new MfpState();
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            SearchDeviceManager.SearchAddress = "127.0.0.1";
            SearchDeviceManager.SearchPort = device.AnswerSearch(0);
            try
            {
                // The stand-in offers setup 3.7, which the setup service 3.7 needs.
                SetupCommonManager manager = new SetupCommonManager(ApplicationType.Setup, "3.7");
                List<SearchMFPInfo> found = null;
                ManualResetEvent end = new ManualResetEvent(false);
                manager.SearchEndNotify = (sender, e) =>
                {
                    found = e.MFPList == null ? null : new List<SearchMFPInfo>(e.MFPList);
                    end.Set();
                };

                manager.StartUPnPSearch();
                Thread.Sleep(2000);
                manager.StopSearchingMFPs();

                Assert.True(end.WaitOne(10000));
                SearchMFPInfo mfp = Assert.Single(found);
                Assert.Equal("127.0.0.1", mfp.IPAddress);
                Assert.Equal(state.ProductName, mfp.ProductName);
                Assert.True(mfp.IsVersionSupported);
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
