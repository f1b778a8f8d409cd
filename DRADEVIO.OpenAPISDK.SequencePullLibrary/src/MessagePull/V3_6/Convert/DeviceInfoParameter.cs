/*
 * Builds the SDK-side DeviceInfo from an AppResExtGetDeviceInfo message. It passes a table of
 * member-name pairs, the input and a newly created DeviceInfo to CopyValue.CopyTo, then returns
 * that DeviceInfo. The table and the CopyValue are created anew on each call, so no state carries
 * over between calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// The converter method is static, so it is called without creating an instance through
        /// this empty constructor.
        /// </summary>
        public DeviceInfoParameter()
        {
        }
        public static SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessagePull3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs an AppResExtGetDeviceInfo input member (first column) with the
            // DeviceInfo output member of the same name (second column), such as HDD to HDD; the
            // 15 rows make a 15-by-2 array. A member left out of this table is not named to
            // CopyTo.
            String[,] rule =
            {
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
                {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}
            };

            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();
            // False goes with a table whose first column names the input type, as in every request
            // and report converter here.
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
    }
}
