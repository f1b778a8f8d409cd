/*
 * Converts a device-information response from the message library into the SDK's own
 * device-information object. It lists which properties correspond and hands the list to a shared
 * copier. The class is internal and its constructor private, so it is used only through its static
 * converter.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    class DeviceInfoParameter
    {
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Each row pairs a property on the input type with the same-named property on the output
        /// type. Fifteen rows cover device, scanner, OpenAPI, authentication, panel, network, scan,
        /// contact, support, HDD, authentication-device, capability, print, input-limit and job-log
        /// information. Only properties named here are given to CopyTo.
        /// </summary>
        public static global::DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(global::DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // ---------------------------
            // コピーするフィールドのマッピング
            // ---------------------------
            string[,] COPY_MAP = {
                 { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" }
                ,{ "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" }
                ,{ "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" }
                ,{ "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" }
                ,{ "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" }
                ,{ "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" }
                ,{ "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" }
                ,{ "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" }
                ,{ "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" }
                ,{ "AppResExtGetDeviceInfo.HDD"            , "DeviceInfo.HDD" }
                ,{ "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" }
                ,{ "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" }
                ,{ "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" }
                ,{ "AppResExtGetDeviceInfo.InputStringLimitation"  , "DeviceInfo.InputStringLimitation" }
                ,{ "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }
            };

            // 共通Convert処理
            global::DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo output = new global::DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo();
            (new CopyValue()).CopyTo(false, COPY_MAP, input, output);

            // The output is always a fresh DeviceInfo, so the result object is never shared with
            // earlier conversions.
            return output;
        }
    }
}
