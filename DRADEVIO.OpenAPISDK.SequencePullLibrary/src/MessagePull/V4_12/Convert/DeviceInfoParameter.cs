/*
 * Turns a device-info response message of type AppResExtGetDeviceInfo into a new SDK DeviceInfo
 * object. The one static method builds a two-column table of property paths and creates an empty
 * DeviceInfo. It then passes the input, the new object and the table to CopyValue.CopyTo and
 * returns the new object. Nothing is kept between calls, since the table, the CopyValue instance
 * and the output are all created inside each call.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(AppResExtGetDeviceInfo)→SDKシーケンスIFクラス(DeviceInfo)変換
    class DeviceInfoParameter
    {
        /// <summary>
        /// The constructor does nothing and the class has no fields; ToResSdkIF is static, so
        /// callers never need an instance.
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        public static SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each of the 15 rows pairs a message property with the DeviceInfo property of the
            // same name, written as short type name, dot, property name; for example row 0 holds
            // "AppResExtGetDeviceInfo.DeviceInformation" and "DeviceInfo.DeviceInformation". A
            // property added to either type is only named to CopyTo if a row is added here.
            String[,] rule = { { 
                               "AppResExtGetDeviceInfo.DeviceInformation",
                               "DeviceInfo.DeviceInformation"
                               },{ 
                               "AppResExtGetDeviceInfo.ScannerInformation",
                               "DeviceInfo.ScannerInformation"
                               },{ 
                               "AppResExtGetDeviceInfo.OpenAPIInformation",
                               "DeviceInfo.OpenAPIInformation"
                               },{
                               "AppResExtGetDeviceInfo.AuthenticationInformation",
                               "DeviceInfo.AuthenticationInformation"
                               },{
                               "AppResExtGetDeviceInfo.PanelInformation",
                               "DeviceInfo.PanelInformation"
                               },{
                               "AppResExtGetDeviceInfo.NetworkInformation",
                               "DeviceInfo.NetworkInformation"
                               },{ 
                               "AppResExtGetDeviceInfo.ScanFunctionInformation",
                               "DeviceInfo.ScanFunctionInformation"
                               },{
                               "AppResExtGetDeviceInfo.UserContact",
                               "DeviceInfo.UserContact"
                               },{ 
                               "AppResExtGetDeviceInfo.SupportFunction",
                               "DeviceInfo.SupportFunction"
                               },{ 
                               "AppResExtGetDeviceInfo.HDD",
                               "DeviceInfo.HDD"
                               },{ 
                               "AppResExtGetDeviceInfo.AuthenticationDeviceList",
                               "DeviceInfo.AuthenticationDeviceList"
                               },{ 
                               "AppResExtGetDeviceInfo.Capability",
                               "DeviceInfo.Capability"
                               },{ 
                               "AppResExtGetDeviceInfo.PrintFunctionInformation",
                               "DeviceInfo.PrintFunctionInformation"
                               },{ 
                               "AppResExtGetDeviceInfo.InputStringLimitation",
                               "DeviceInfo.InputStringLimitation"
                               },{ 
                               "AppResExtGetDeviceInfo.JobLogInformation",
                               "DeviceInfo.JobLogInformation"
                               }};
            
            SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo output = new SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo();
            // The flag is false here, as in every message-to-SDK conversion in these converters,
            // while the SDK-to-message methods pass true.
            new CopyValue().CopyTo( false, rule, input, output );
            
            return output;
        }
    }
}
