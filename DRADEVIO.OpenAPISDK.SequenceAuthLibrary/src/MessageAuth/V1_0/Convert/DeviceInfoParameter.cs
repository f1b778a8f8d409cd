/*
 * Converts a device-information response from the message library's AppResExtGetDeviceInfo type
 * into the SDK's DeviceInfo type. It does this by passing a fixed table of member-path pairs to
 * CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert {

    internal class DeviceInfoParameter {

        /// <summary>
        /// Each row pairs a member path on the message type (column 0) with the path on the SDK
        /// type (column 1). Every row maps a member to the same name under the other root, so
        /// supporting one more member means adding one row here.
        /// </summary>
        private string[,] ResParameterTable;
        
        public DeviceInfoParameter() {

            ResParameterTable = new string[,]{
                                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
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
                                {"AppResExtGetDeviceInfo.Capabirity", "DeviceInfo.Capabirity"},
                                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                            };

            
        }
        public SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageAuth1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input) {
            SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo output = new SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo();
            // A new CopyValue and a new DeviceInfo are created on each call, so nothing is shared
            // between calls. The false flag matches the other conversion toward the SDK side in
            // EventConfirmConnectParameter.
            new CopyValue().CopyTo(false, ResParameterTable, input, output);
            return output;
        }
     }
}
