/*
 * Converts a device-info response message into the SDK's DeviceInfo object. It does this through a
 * table of fifteen section paths handed to CopyValue.CopyTo. Each pair names a source member on
 * the message and the matching member on the SDK object. The private constructor leaves
 * ToResSdkIF, which is static, as the only way in.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtGetDeviceInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;

    /// <summary>
    /// Class provides convert between Mail Body and sdk Parameters of GetDeviceInfo.
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Initializes a new instance of the DeviceInfoParameter class.
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Converts the parameter object format.
        /// </summary>
        /// <param name="input">Information to be converted.</param>
        /// <returns>Parameters converted.</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input) {
            // Each row pairs a source path, which starts with the input type name, with a target
            // path, which starts with the output type name, and the section names match one to
            // one. A section added to either type needs a row here before it can be mapped.
            string[,] convertMap  = {  {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                                    {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"}, 
                                    {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"}, 
                                    {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                                    {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                                    {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                                    {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                                    {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                                    {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                                    {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                                    {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                                    {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                                    {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                                    {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                                    {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"} };
            

            // The empty target that CopyTo fills in place and that is then returned.
            DeviceInfo output = new DeviceInfo();

            // Passing false matches the other message-to-SDK converters in this namespace, while
            // the SDK-to-message methods pass true.
            new CopyValue().CopyTo(false, convertMap, input, output);

            return output;
        }
    }
}
