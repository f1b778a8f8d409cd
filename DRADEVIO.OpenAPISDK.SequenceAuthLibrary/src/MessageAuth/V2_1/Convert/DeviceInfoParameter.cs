/*
 * Builds an SDK DeviceInfo from a device-information response message by copying fifteen member
 * groups through CopyValue.CopyTo. The table is created on each call, and only this one direction
 * exists.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Private constructor with a single static method, so the class is never instantiated.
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
            // Each row names the message member first and the DeviceInfo member second, with the
            // same member name on both sides; the 15 in the declaration must equal the row count
            // or the initializer will not compile.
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
            // Passes false, as the request-side converters shown do when the table's first column
            // names the input's type, although this method reads a response.
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }
    }
}
