/*
 * Builds the SDK-side DeviceInfo from the device-info reply of the 3.5 message library. It hands
 * three things to CopyValue.CopyTo: a fixed table of property-name pairs, the input, and a freshly
 * created output object. Nothing is kept between calls, because the table and the result are built
 * anew each time.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppResExtGetDeviceInfoNS;
using MessageHandlerInfo = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.MessageHandlerInfo;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// AppResExtGetDeviceInfo→DeviceInfo 変換
    /// </summary>
    internal class DeviceInfoParameter
    {

        /// <summary>
        /// AppResExtGetDeviceInfo → DeviceInfoへ変換します。
        /// </summary>
        /// <param name="input">入力するデータ</param>
        /// <returns>変換された結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo
            ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Fifteen rows, each "TypeName.Property" with the same property name in both columns.
            // The names are plain strings, so renaming a property on either type is not caught by
            // the compiler; the row must be edited by hand. Only properties named in this table
            // are handed to CopyTo by this method.
            String[,] copyArray =
            {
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
            // A new instance per call, so no two callers ever share a result object.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo();
            // The flag is false here. Every conversion in this folder whose input is the
            // message-library type passes false, and those whose input is the SDK type pass true.
            new CopyValue().CopyTo(false, copyArray, input, output);
            return output;
        }
    }
}
