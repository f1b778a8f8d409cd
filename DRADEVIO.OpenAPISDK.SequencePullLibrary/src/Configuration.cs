/*
 * A mutable property bag with no logic; each property stays null until assigned, so readers must
 * check it before use.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// MainControlManagerが保持する設定です。
    /// </summary>
    internal class Configuration
    {
        public IF.AddressInfoNS.AddressInfo AddressInfo { get; set; }
        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting { get; set; }
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting { get; set; }
        public IF.DeviceInfoNS.DeviceInfo DeviceInfo { get; set; }
        public IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList ReceiveFunctionVersionList { get; set; }
    }
}
