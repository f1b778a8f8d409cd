/*
 * Builds the SDK-side DeviceInfo from a MessagePull 2.5 AppResExtGetDeviceInfo by handing a fixed
 * table of property names to CopyValue.CopyTo. Each table row pairs a source property, written as
 * "TypeName.Property", with the same-named property on DeviceInfo. The first argument to CopyTo is
 * false, the value used in this folder wherever the table lists the input type in the first
 * column.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    /// <summary>
    /// Holds no fields and its constructor does nothing, so callers use the static ToResSdkIF
    /// directly and no state carries over between conversions.
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// DeviceInfoParameter
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// AppResExtGetDeviceInfoをDeviceInfoに変換する
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo</param>
        /// <returns>DeviceInfo</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Fifteen rows, one per top-level section of the device information. The compiler does
            // not check these strings, so renaming a property on either type means editing the
            // matching row here by hand.
            string[,] key_list = new string[,] { //input.param, output.param
                {"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}
    };

            IF.DeviceInfoNS.DeviceInfo result = new IF.DeviceInfoNS.DeviceInfo();
            CopyValue copy = new CopyValue();
            // A new CopyValue is created for every call, and the freshly built result is returned
            // to the caller.
            copy.CopyTo(false, key_list, input, result);
            return result;
        }
    }
}
