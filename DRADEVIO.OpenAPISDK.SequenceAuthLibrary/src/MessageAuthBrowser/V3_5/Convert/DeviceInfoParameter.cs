/*
 * Builds an SDK DeviceInfo from the browser-library device-information response by copying fifteen
 * member groups through CopyValue.CopyTo. The table matches the one in the MessageAuth V2_1
 * DeviceInfoParameter, and only the source type's namespace differs, so both produce the same SDK
 * type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Private constructor; only the static method is used.
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// DeviceInfo
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Message member first and DeviceInfo member second, with the same name on each side;
            // the 15 must equal the row count or the initializer will not compile.
            string[,] table = new string[15, 2] { 
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"} 
                ,{"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"} 
                ,{"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"} 
                ,{"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"} 
                ,{"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"} 
                ,{"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"} 
                ,{"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"} 
                ,{"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"} 
                ,{"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"} 
                ,{"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"} 
                ,{"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"} 
                ,{"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"} 
                ,{"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"} 
                ,{"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"} 
                ,{"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"} 
            };
            DeviceInfo output = new DeviceInfo();
            // False, with the input type in the first column, matching the request-side converters
            // even though this method reads a response.
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }
    }
}
