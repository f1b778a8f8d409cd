/*
 * Converts a device-information response from the message library's AppResExtGetDeviceInfo into
 * the SDK's DeviceInfo, in one direction only. ToResSdkIF builds a fifteen-row table of name
 * pairs, creates an empty DeviceInfo, passes the input, the new object and the table to
 * CopyValue.CopyTo, and returns that object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        }

        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a member on the message type with the member of the same name on
            // DeviceInfo. The declared size 15 must equal the row count because C# rejects an
            // initializer of a different length, so adding a member means raising it to 16.
            String[,] source = new String[15, 2] {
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
{"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}};
            DeviceInfo output = new DeviceInfo();
            // The false flag is the value that every ToResSdkIF, ToReqSdkIF and ToRptSdkIF in
            // these converters passes, while every ToResMessage passes true.
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }
    }
}
