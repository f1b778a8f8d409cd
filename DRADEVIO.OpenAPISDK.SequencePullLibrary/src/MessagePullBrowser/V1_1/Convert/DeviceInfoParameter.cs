/*
 * Turns a device-information response from the message library (AppResExtGetDeviceInfo) into the
 * SDK's DeviceInfo. The static method builds a table of member-path pairs and creates an empty
 * DeviceInfo. It hands both objects and the table to CopyValue.CopyTo, then returns that same
 * DeviceInfo. Each call builds its own table and target, so nothing is kept between calls.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    /// <summary>
    /// Holds no fields; its conversion is static, so no instance is needed to call it.
    /// </summary>
    internal class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        }
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each of the fifteen rows pairs a message-library member path (first column) with the
            // DeviceInfo member of the same name (second column); for example the HDD row links
            // AppResExtGetDeviceInfo.HDD to DeviceInfo.HDD. New rows follow the same order.
            string[,] CopyTable =
            {
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}
            };
            DeviceInfo outputRes = new DeviceInfo();
            // The target is created first because CopyTo receives it to fill. False is passed
            // here, as in every message-to-SDK conversion in this folder; the SDK-to-message ones
            // pass true.
            new CopyValue().CopyTo(false, CopyTable, input, outputRes);
            // Returns the object handed to CopyTo, so its members hold whatever the copy wrote
            // into it.
            return outputRes;
        }
    }
}
