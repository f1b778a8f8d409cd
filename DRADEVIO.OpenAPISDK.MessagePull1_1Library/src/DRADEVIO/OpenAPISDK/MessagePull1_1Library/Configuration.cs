/*
 * Bundles the address, common-library, device-communication and device settings into one internal
 * object. It has no logic or validation, and each property stays null until something assigns it.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    /// <summary>
    /// SDK機能を使用するために必要な設定情報
    /// </summary>
    internal class Configuration
    {
        public IF.AddressInfoNS.AddressInfo AddressInfo { get; set; }
        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting { get; set; }
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting { get; set; }
        public IF.DeviceInfoNS.DeviceInfo DeviceInfo { get; set; }
    }
}
