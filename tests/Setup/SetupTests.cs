using System.Collections.Generic;
using System.IO;
using System.Threading;
using Abacus.Konica;
using AbacusMFPCommonLib;
using Backend.Tests.JobLog;
using Belnetor.Konica;
using SDKServicePointManager = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKServicePointManager;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using MfpStandIn;
using Xunit;

namespace Backend.Tests.Setup
{
    /// <summary>
    /// Shares the AbacusRegistry collection, so these tests never run in parallel with other tests
    /// that change the shared settings and ports.
    /// </summary>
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
                // This port appears in the registered application's detail.
                settings.ServerPort = 50002;
                KonicaLogAppSetup setup = new KonicaLogAppSetup(settings);

                Assert.True(setup.Install(), setup.Error);
                MfpStandIn.Application application = state.Applications.Find(a => a.Name == "Belnetor Log");
                Assert.Equal(new[] { "4", "1", "0" }, new[] { application.Type, application.Major, application.Minor });
                Assert.Contains("<Address>127.0.0.1</Address><PortNo>50002</PortNo>", application.Detail);
                Assert.Equal(application.No, setup.GetLogAppID());
                // The install also changes the device's setting group 5, which must then hold
                // Enable 2.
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

        // The stand-in, and the logo icon the setups register from the Konica root's AppIcons.
        static MfpDevice StartDevice(MfpState state)
        {
            // The password the setups below log in with.
            state.AdminPassword = "secret";
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            // Writes a three-byte LogoIcon.dat under the Konica root's AppIcons. The sign-in test
            // expects these bytes as registered icon 0.
            string icons = Path.Combine(Abacus_Konica_Helper.GetKonicaRootDirectory(), "AppIcons");
            Directory.CreateDirectory(icons);
            File.WriteAllBytes(Path.Combine(icons, "LogoIcon.dat"), new byte[] { 1, 2, 3 });
            SDKServicePointManager.Client.Port = DeviceDescriptionManager.PortNo;
            return device;
        }

        /// <summary>
        /// Shared pull-print settings. The Open API port and the serial show up in the registered
        /// detail and URL.
        /// </summary>
        static PullPrintAppSettings PullSettings()
        {
            PullPrintAppSettings settings = new PullPrintAppSettings();
            settings.DeviceIP = "127.0.0.1";
            settings.AdminPassword = "secret";
            settings.ServerIP = "127.0.0.1";
            settings.ServerOpenAPIPort = 50007;
            settings.DeviceSerial = "0000000001";
            return settings;
        }

        [Fact]
        public void SignInSetup_RegistersItsApplicationSwitchesToRelayAuthenticationAndRemovesIt()
        {
            MfpState state = new MfpState();
            MfpDevice device = StartDevice(state);
            try
            {
                CMPFDeviceSettings settings = new CMPFDeviceSettings();
                settings.IPAddress = "127.0.0.1";
                settings.ServerAddress = "127.0.0.1";
                settings.Port = 50003;
                // Pin mode with proximity cards gives the detail entries Pin and CardID checked
                // below.
                settings.Mode = "pin";
                settings.EnableProxCard = true;
                settings.FiledList.Add(new FieldConfiguration());
                settings.FiledList[0].Name = "pin";
                KonicaSetup setup = new KonicaSetup(settings, "secret", "2.0", false, true, null);

                Assert.True(setup.Install(), setup.ErrorMessage);
                MfpStandIn.Application application = state.Applications.Find(a => a.Name == "Abacus");
                Assert.Equal(new[] { "5", "2", "0" }, new[] { application.Type, application.Major, application.Minor });
                Assert.Contains("<PrimaryServer><Address>127.0.0.1</Address><Port>50003</Port>", application.Detail);
                Assert.Contains("<ID>CardID</ID>", application.Detail);
                Assert.Contains("<ID>Pin</ID>", application.Detail);
                // Icon 0 is the logo file written by StartDevice.
                Assert.Equal(new byte[] { 1, 2, 3 }, application.Icons["0"]);
                // The account map setting names the new application's number.
                Assert.Contains("<ApplicationNo>" + application.No + "</ApplicationNo>", state.Settings["AccountMapConfigurationSetting"]);
                // Install sets AuthSetting to 4, and the uninstall below sets it back to 1.
                Assert.Contains("<AuthSetting>4</AuthSetting>", state.Settings["AuthenticationInformation"]);
                string list;
                Assert.True(setup.GetAppList("127.0.0.1", out list), setup.ErrorMessage);
                // A list line shows the number, name, version and function.
                Assert.Contains(application.No + ". Abacus (v2.0) -  Authentication", list);

                Assert.True(setup.UnInstall(), setup.ErrorMessage);
                Assert.DoesNotContain(state.Applications, a => a.Name == "Abacus");
                Assert.Contains("<AuthSetting>1</AuthSetting>", state.Settings["AuthenticationInformation"]);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void PullPrintSetup_RegistersItsApplicationAndRemovesIt()
        {
            MfpState state = new MfpState();
            MfpDevice device = StartDevice(state);
            try
            {
                KonicaPullPrintSetup setup = new KonicaPullPrintSetup(PullSettings());

                Assert.True(setup.Install(), setup.Error);
                MfpStandIn.Application application = state.Applications.Find(a => a.Name == KonicaPullPrintSetup._APPNAME);
                // Registered as type 3 with version 2.0.
                Assert.Equal(new[] { "3", "2", "0" }, new[] { application.Type, application.Major, application.Minor });
                Assert.Contains("<Address>127.0.0.1</Address><Port>50007</Port>", application.Detail);

                Assert.True(setup.UnInstall(0), setup.Error);
                Assert.DoesNotContain(state.Applications, a => a.Name == KonicaPullPrintSetup._APPNAME);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void PullPrintBrowserSetup_RegistersItsApplicationAndRemovesIt()
        {
            MfpState state = new MfpState();
            MfpDevice device = StartDevice(state);
            try
            {
                PullPrintAppSettings settings = PullSettings();
                // OpenSKDVersion 3.6 becomes the registered Major 3 and Minor 6.
                settings.OpenSKDVersion = "3.6";
                KonicaPullPrintBrowserSetup setup = new KonicaPullPrintBrowserSetup(settings);

                Assert.True(setup.Install(), setup.Error);
                MfpStandIn.Application application = state.Applications.Find(a => a.Name == "Abacus Print Retrieval Web");
                Assert.Equal(new[] { "9", "3", "6" }, new[] { application.Type, application.Major, application.Minor });
                // The browser application's URL carries the device serial from the settings.
                Assert.Contains("<Url>http://127.0.0.1/AbacusAuth/XPRLite.aspx?serial=0000000001</Url>", application.Detail);

                Assert.True(setup.UnInstall(0), setup.Error);
                Assert.DoesNotContain(state.Applications, a => a.Name == "Abacus Print Retrieval Web");
                // After removal, setting group 8 still holds APP.
                Assert.Contains("APP", state.Settings["8"]);
            }
            finally
            {
                device.Stop();
            }
        }

        // A search through SetupCommonManager, stopped after 2 s as a broadcast runs until it is stopped; the devices
        // described at its end.
        static List<SearchMFPInfo> Search(System.Action<SetupCommonManager> start)
        {
            // The stand-in offers setup 3.7, which the setup service 3.7 needs.
            SetupCommonManager manager = new SetupCommonManager(ApplicationType.Setup, "3.7");
            // Stays null if the end notice reports no list.
            List<SearchMFPInfo> found = null;
            ManualResetEvent end = new ManualResetEvent(false);
            manager.SearchEndNotify = (sender, e) =>
            {
                // Copied into a new list. A null MFPList stays null, which the searches expected
                // to fail assert.
                found = e.MFPList == null ? null : new List<SearchMFPInfo>(e.MFPList);
                end.Set();
            };
            start(manager);
            Thread.Sleep(2000);
            manager.StopSearchingMFPs();
            // Waits up to 10 s for the end notice. If it never comes, the test fails instead of
            // returning a list that was never set.
            Assert.True(end.WaitOne(10000));
            return found;
        }

        static void AssertFindsTheStandIn(MfpState state, List<SearchMFPInfo> found)
        {
            SearchMFPInfo mfp = Assert.Single(found);
            Assert.Equal("127.0.0.1", mfp.IPAddress);
            Assert.Equal(state.ProductName, mfp.ProductName);
            Assert.True(mfp.IsVersionSupported);
        }

        [Fact]
        public void UpnpSearch_FindsTheStandIn()
        {
            MfpState state = new MfpState();
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            // Points the UPnP search at the address and at the port AnswerSearch returns.
            SearchDeviceManager.SearchAddress = "127.0.0.1";
            SearchDeviceManager.SearchPort = device.AnswerSearch(0);
            try
            {
                AssertFindsTheStandIn(state, Search(m => m.StartUPnPSearch()));
            }
            finally
            {
                device.Stop();
            }
        }

        // The SNMP searches ask snmpd, started from stubs/NetSnmpAdapter/snmpd.conf, on 127.0.0.1:161.
        [Fact]
        public void SnmpV1Broadcast_FindsTheStandInAndAWrongCommunityFindsNothing()
        {
            MfpState state = new MfpState();
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            try
            {
                AssertFindsTheStandIn(state, Search(m => m.StartSNMPv1BroadCastSearch("127.0.0.1", 1, "public")));
                // A wrong community gets no answer, so the search ends with a null list.
                Assert.Null(Search(m => m.StartSNMPv1BroadCastSearch("127.0.0.1", 1, "wrong")));
                // The MAC address comes back as the hex octets of the interface's ifPhysAddress.
                Assert.Matches("^([0-9A-F]{2}){6}$", new DRADEVIO.OpenAPISDK.BaseLayer.Discovery.Snmp(161, 0, 0, 1, 2000).PingExistDevice("127.0.0.1", "public").MacAddress);
            }
            finally
            {
                device.Stop();
            }
        }

        // A broadcast list with no address starts no worker, and the search still ends.
        [Fact]
        public void SnmpV1Broadcast_WithoutAnAddressEnds()
        {
            // With an empty address the list is null, yet Search still returns because the end
            // notice fires.
            Assert.Null(Search(m => m.StartSNMPv1BroadCastSearch("", 1, "public")));
        }

        [Fact]
        public void SnmpV3Broadcast_FindsTheStandInWithItsUser()
        {
            MfpState state = new MfpState();
            MfpDevice device = JobLogTestEnv.StartDevice(state);
            try
            {
                AssertFindsTheStandIn(state, Search(m => m.StartSNMPv3BroadCastSearch("127.0.0.1", 3, "mfpsearch", "")));
                Assert.Null(Search(m => m.StartSNMPv3BroadCastSearch("127.0.0.1", 3, "nobody", "")));
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
