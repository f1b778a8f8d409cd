/*
 * Checks that DeviceManager.GetMFPDeviceByIP reads a device's settings from the database named by
 * the DBName setting under the Abacus root. It also checks that an IP with no matching device
 * gives null.
 */
using AbacusMFPCommonLib;
using Xunit;

namespace Backend.Tests.Abacus
{
    [Collection("AbacusRegistry")]
    public class DeviceManagerTests
    {
        [Fact]
        public void GetMFPDeviceByIP_FindsTheActiveDeviceOfTheType()
        {
            // Must run before SettingsWriter so the registry it writes is the one in this run's
            // folder.
            AbacusTestEnv.Init();
            // DBName is pointed at a new file holding the rows of abacus_data.sql.
            Assert.True(new SettingsWriter(eModuleType.eModuleTypeAbacusRoot).WriteStringValue("DBName", AbacusTestEnv.NewDatabase()));

            CMPFDeviceSettings device = new DeviceManager().GetMFPDeviceByIP("127.0.0.1", "konica");

            Assert.NotNull(device);
            Assert.Equal("3", device.DeviceID);
            Assert.Equal("SN-0003", device.SerialNumber);
            Assert.Equal(50013, device.Port);
            Assert.Equal(eAbacusItemType.eAbacusItemType_PIN, device.GetUserMode());
            Assert.True(device.TrackCopy);
            Assert.Equal(2, device.CardNavMode);
            Assert.Equal("required", device.GetFiled(eAbacusItemType.eAbacusItemType_PIN).Validation);
            Assert.Null(new DeviceManager().GetMFPDeviceByIP("127.0.0.9", "konica"));
        }
    }
}
