/*
 * Converts a version 4.6 device-information response from the message-pull library into the SDK's
 * own DeviceInfo object. The one static method builds a table of paired property paths and passes
 * it, with the input and a new output object, to CopyValue.CopyTo, which does the copying. The
 * class holds no state, and its constructor does nothing.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    internal class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        }
        public static IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessagePull4_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a path on the source AppResExtGetDeviceInfo (left column) with the
            // same-named path on DeviceInfo (right column). The paths are plain strings, so a
            // renamed property is not caught at compile time.
            string[,] copyMap = new string[,]
            {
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
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
            };

            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();
            // Passes false, as the other methods whose table lists the input type in the left
            // column do.
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }
    }

}
