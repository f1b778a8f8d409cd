/*
 * Converts a device-information reply from the message library's AppResExtGetDeviceInfo type into
 * the SDK's DeviceInfo type. A two-column name table pairs each source member with the target
 * member of the same name. The table, the input and a newly built DeviceInfo go to
 * CopyValue.CopyTo, which does the copying. The caller gets that object back, and no state
 * survives between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// Holds no fields; the conversion method is static and needs no instance.
        /// </summary>
        public DeviceInfoParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Left column names the input type's members and right column the output's. Every row
            // keeps the member name, so only the type prefix differs. This table is the only
            // member list handed to CopyTo.
            string[,] nameMapping =
            {
                { "AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo();
            // Passes false, as every conversion here whose output is an SDK type does. Conversions
            // that produce a message-library type pass true.
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }
    }
}
