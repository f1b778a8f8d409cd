/*
 * Builds an SDK DeviceInfo object from an AppResExtGetDeviceInfo message. It passes a table of
 * member paths, the input and a new output to CopyValue.CopyTo. The class holds no state, and its
 * one conversion is static, so callers never need an instance.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        }

        public static IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessagePull4_13Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each of the 15 rows pairs a source path on the input type with a destination path on
            // the output type. The member name is the same on both sides; only the leading type
            // name differs. A member added to both types needs its own row here before this table
            // names it. The array is rebuilt on every call.
            string[,] CopySet =
            {
                {"AppResExtGetDeviceInfo.DeviceInformation",        "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation",       "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation",       "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation",         "DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation",       "DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation",  "DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact",              "DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction",          "DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD",                      "DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability",               "DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation",    "DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation",        "DeviceInfo.JobLogInformation"}
            };

            // A fresh output is created on each call, so separate conversions never share the
            // top-level result object.
            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();

            CopyValue cpv = new CopyValue();
            // The flag is false here, as in every device-to-SDK conversion in these files. The
            // SDK-to-message conversions pass true, with a table whose two columns are in the
            // opposite order.
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }
    }
}
