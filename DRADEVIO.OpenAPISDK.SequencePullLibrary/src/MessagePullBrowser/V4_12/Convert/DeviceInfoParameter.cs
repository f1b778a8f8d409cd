/*
 * Converts the Message-side device-information response into the Sequence-side DeviceInfo object.
 * It lists each property pair in a string table and passes that table, the input and a new result
 * object to CopyValue.CopyTo. Nothing is kept between calls, so each call builds its own table and
 * its own converter instance.
 */
using System;
using System.Collections.Generic;

using SdkMessageBrowser = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessageBrowserV41 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessagePull = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessage = DRADEVIO.OpenAPISDK.MessagePull4_12Library;
using SdkSequence = DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, and its single method
    /// is static.
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// Message処理のAppResExtGetDeviceInfoインスタンスをSdk（Sequence処理）のDeviceInfoインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のDeviceInfoインスタンス</returns>
        public static SdkSequence.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(SdkMessageBrowserV41.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a source path on the left with a destination path on the right, both
            // written as TypeName.Property. The first dimension must equal the row count, so
            // adding a sixteenth row also means changing 15 to 16, or the initializer will not
            // compile.
            string[,] cc = new string[15, 2] {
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
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
            };
            
            // A new instance is created on each call, so the caller owns the returned object.
            SdkSequence.IF.DeviceInfoNS.DeviceInfo sC = new SdkSequence.IF.DeviceInfoNS.DeviceInfo();
            CopyValue cv = new CopyValue();

            // The flag is false, the same value used by the other Message-to-Sequence conversions
            // in this folder, whose tables also put the Message type first.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }
    }
}
