/*
 * Converts a device-information response of type AppResExtGetDeviceInfo into a DeviceInfo object
 * by handing a table of member-name pairs to CopyValue.CopyTo. ToResSdkIF is static, so no
 * instance of this class is needed to call it. Each call builds its own map, output and CopyValue,
 * so calls share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// DeviceInfo構造体の変更
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// DeviceInfo構造体の変更（XML適合→受け渡し用）
        /// </summary>
        /// <param name="input">変更元構造体(AppResExtGetDeviceInfo)</param>
        /// <returns>変更後構造体(DeviceInfo)</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each of the 15 rows pairs a name prefixed with the input type,
            // AppResExtGetDeviceInfo, with the same member name prefixed with the output type,
            // DeviceInfo. A member that has no row here is not named to CopyTo.
            string[,] map = { 
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
                };
            DeviceInfo output = new DeviceInfo();
            CopyValue copyValue = new CopyValue();
            // false is passed here, where the input type sits in the first column, as in every
            // ToReqSdkIF and ToRptSdkIF method in the document.
            copyValue.CopyTo(false, map, input, output);
            // Nothing is checked after CopyTo, so any DeviceInfo member that CopyTo does not set
            // keeps the value the DeviceInfo constructor gave it.
            return output;
        }
    }
}
