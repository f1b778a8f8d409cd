/*
 * Device description strings, including an Installed flag that the local AuthenticationDevice in
 * the notify-authenticate model lacks.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.AuthenticationDeviceNS
{
    public class AuthenticationDevice
    {
        public string Installed { get; set; }
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNum { get; set; }
        public string FwVersion { get; set; }
    }
}
