/*
 * Builds the SDK device-information object from a device-info response message. A local table
 * names fifteen matching members, and the method passes it, the input and a new DeviceInfo to
 * CopyValue.CopyTo. The class only holds a static method: its constructor is private, and its one
 * method keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// Has no instance members, so callers reach it only through the static ToResSdkIF.
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// Private, so no instance can be created from outside the class.
        /// </summary>
        private DeviceInfoParameter() { }
        /// <summary>
        /// Response
        /// </summary>
        static public DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // conversion table
            string[,] ParameterTable = { {"AppResExtGetDeviceInfo.DeviceInformation",           "DeviceInfo.DeviceInformation"}
                                       , {"AppResExtGetDeviceInfo.ScannerInformation",          "DeviceInfo.ScannerInformation"}
                                       , {"AppResExtGetDeviceInfo.OpenAPIInformation",          "DeviceInfo.OpenAPIInformation"}
                                       , {"AppResExtGetDeviceInfo.AuthenticationInformation",   "DeviceInfo.AuthenticationInformation"}
                                       , {"AppResExtGetDeviceInfo.PanelInformation",            "DeviceInfo.PanelInformation"}
                                       , {"AppResExtGetDeviceInfo.NetworkInformation",          "DeviceInfo.NetworkInformation"}
                                       , {"AppResExtGetDeviceInfo.ScanFunctionInformation",     "DeviceInfo.ScanFunctionInformation"}
                                       , {"AppResExtGetDeviceInfo.UserContact",                 "DeviceInfo.UserContact"}
                                       , {"AppResExtGetDeviceInfo.SupportFunction",             "DeviceInfo.SupportFunction"}
                                       , {"AppResExtGetDeviceInfo.HDD",                         "DeviceInfo.HDD"}
                                       , {"AppResExtGetDeviceInfo.AuthenticationDeviceList",    "DeviceInfo.AuthenticationDeviceList"}
                                       , {"AppResExtGetDeviceInfo.Capability",                  "DeviceInfo.Capability"}
                                       , {"AppResExtGetDeviceInfo.PrintFunctionInformation",    "DeviceInfo.PrintFunctionInformation"}
                                       , {"AppResExtGetDeviceInfo.InputStringLimitation",       "DeviceInfo.InputStringLimitation"}
                                       , {"AppResExtGetDeviceInfo.JobLogInformation",           "DeviceInfo.JobLogInformation"}
                                       };
            // return value
            DeviceInfo output = new DeviceInfo();
            // convert
            new CopyValue().CopyTo(false, ParameterTable, input, output);
            // The table is rebuilt on every call. The flag is false because the input's names are
            // in the first column, and only members listed in the table are named to CopyTo.
            return output;
        }
    }
}
