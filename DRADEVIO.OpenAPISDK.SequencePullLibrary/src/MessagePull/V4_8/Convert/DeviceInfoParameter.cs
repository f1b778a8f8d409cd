/*
 * Converts a device-information response from the MessagePull4_8Library type
 * AppResExtGetDeviceInfo into the SDK's DeviceInfo type. The static method builds a 15-row table
 * that pairs each source member path with the same-named path on the output. It then creates an
 * empty DeviceInfo and passes the table, input and output to CopyValue.CopyTo, which fills the
 * output before it is returned.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppResExtGetDeviceInfoNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {

        }

        public static SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(
            AppResExtGetDeviceInfo input)
        {
            // Each row is written as {message-type path, SDK-type path}, and each path has the
            // form TypeName.Member. The first dimension must equal the row count or the
            // initializer will not compile, so adding a member means adding a row and raising 15.
            // The paths are plain strings, so the compiler does not check them against the members
            // of either type.
            string[,] args_link = new string[15, 2]{
                { "AppResExtGetDeviceInfo.DeviceInformation" , "DeviceInfo.DeviceInformation" }
                ,{ "AppResExtGetDeviceInfo.ScannerInformation" , "DeviceInfo.ScannerInformation" }
                ,{ "AppResExtGetDeviceInfo.OpenAPIInformation" , "DeviceInfo.OpenAPIInformation" }
                ,{ "AppResExtGetDeviceInfo.AuthenticationInformation" , "DeviceInfo.AuthenticationInformation" }
                ,{ "AppResExtGetDeviceInfo.PanelInformation" , "DeviceInfo.PanelInformation" }
                ,{ "AppResExtGetDeviceInfo.NetworkInformation" , "DeviceInfo.NetworkInformation" }
                ,{ "AppResExtGetDeviceInfo.ScanFunctionInformation" , "DeviceInfo.ScanFunctionInformation" }
                ,{ "AppResExtGetDeviceInfo.UserContact" , "DeviceInfo.UserContact" }
                ,{ "AppResExtGetDeviceInfo.SupportFunction" , "DeviceInfo.SupportFunction" }
                ,{ "AppResExtGetDeviceInfo.HDD" , "DeviceInfo.HDD" }
                ,{ "AppResExtGetDeviceInfo.AuthenticationDeviceList" , "DeviceInfo.AuthenticationDeviceList" }
                ,{ "AppResExtGetDeviceInfo.Capability" , "DeviceInfo.Capability" }
                ,{ "AppResExtGetDeviceInfo.PrintFunctionInformation" , "DeviceInfo.PrintFunctionInformation" }
                ,{ "AppResExtGetDeviceInfo.InputStringLimitation" , "DeviceInfo.InputStringLimitation" }
                ,{ "AppResExtGetDeviceInfo.JobLogInformation" , "DeviceInfo.JobLogInformation" }
            };

            SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo output
                = new SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo();

            CopyValue copyValue = new CopyValue();

            // Passes false, as every converter in this folder does when the first table column
            // names the input type. The output object is filled in place, so the next line returns
            // that same instance.
            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }
    }
}
