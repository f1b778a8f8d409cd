/*
 * Builds this library's DeviceInfo from the v1.5 message library's AppResExtGetDeviceInfo reply by
 * handing CopyTo a table of matching member paths. The table is a two-column string array in which
 * each row pairs a dotted path on the input type with the same-named member on the output type.
 * All fifteen rows differ only in their type prefix. A fresh output object is created, filled and
 * returned on each call, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    /// <summary>
    /// Holds a single static conversion, which is the only converter here whose input is an
    /// AppResExt type rather than a Dev message type.
    /// </summary>
    class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Convert to the DeviceInfo
        /// </summary>
        public static IF.DeviceInfoNS.DeviceInfo ToResSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // The left column names the input type and the right column the output type; every
            // call here that passes false uses that order. For example, the row for HDD pairs
            // input's HDD with output's HDD. A member without a row is not named to CopyTo.
            string[,] baseList = {
                                     {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                                     {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                                     {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                                     {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                                     {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                                     {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                                     {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                                     {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                                     {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                                     {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                                     {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                                     {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                                     {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                                     {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                                     {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
                                 };

            var output = new IF.DeviceInfoNS.DeviceInfo();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
    }
}
