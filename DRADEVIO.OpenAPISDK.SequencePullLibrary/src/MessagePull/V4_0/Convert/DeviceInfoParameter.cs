/*
 * Converts a device-information response from the message pull interface (AppResExtGetDeviceInfo)
 * into the SequencePull DeviceInfo type. The single static method creates an empty output and
 * lists the corresponding members in a two-column string table. It then hands the input, output
 * and table to CopyValue.CopyTo, which does the copying. Nothing is kept between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// GetDeviceInfo of IF for class
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// DeviceInfoParameter
        /// </summary>
        public DeviceInfoParameter()
        {
        }
 
        /// <summary>
        /// Message pull SDK IF Convert ResSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>DeviceInfo SDK IF</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input) {
            DeviceInfo output = new DeviceInfo();

            // Each row pairs a member of the input, written as TypeName.Member, with the
            // same-named member of the output. All 15 rows keep the member name identical on both
            // sides. Because these are plain strings, renaming a property on either type still
            // compiles, so this table has to be edited by hand alongside the types.
            string[,] convtbl =            
            {
                { "AppResExtGetDeviceInfo.DeviceInformation",           "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation",          "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation",          "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation",   "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation",            "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation",          "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation",     "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact",                 "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction",             "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD",                         "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList",    "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability",                  "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation",    "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation",       "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation",           "DeviceInfo.JobLogInformation" } 
            };
            // false is passed here, where the message pull type is the input and is named in the
            // first column. The response converters in the other files pass true when that type is
            // the output.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }
    }
}
