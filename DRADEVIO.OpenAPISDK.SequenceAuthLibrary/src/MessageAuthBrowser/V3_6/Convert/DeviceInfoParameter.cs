/*
 * Converts a device-information response from the MessageAuthBrowser3_6Library message
 * AppResExtGetDeviceInfo into the SDK interface type DeviceInfo. The constructor is private, so
 * the static ToResSdkIF is the entry point and no instance is ever created from outside. On each
 * call it builds its name table locally, creates an empty DeviceInfo and passes both, with the
 * input, to CopyValue.CopyTo, then returns the result. The class has no fields and no reverse
 * conversion, so separate calls share nothing within this class.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// 認証部で取り扱う認証メッセージとSDK-IF間のメッセージ変換クラス(DeviceInfoParameter)
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// デバイス情報取得メッセージとSDK-IF間のメッセージ変換クラスコンストラクタ
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// 認証メッセージ(=AppResExtGetDeviceInfo)->IF(=DeviceInfo)の変換
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo</param>
        /// <returns>DeviceInfo</returns>
        public static SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo
            ToResSdkIF(MessageAuthBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            //認証メッセージ->IFのマッピングテーブル
            string[,] ResParameterTable = new string[,]{
                                                { "AppResExtGetDeviceInfo.DeviceInformation",
                                                  "DeviceInfo.DeviceInformation" },
                                                { "AppResExtGetDeviceInfo.ScannerInformation",
                                                  "DeviceInfo.ScannerInformation" },
                                                { "AppResExtGetDeviceInfo.OpenAPIInformation",
                                                  "DeviceInfo.OpenAPIInformation" },
                                                { "AppResExtGetDeviceInfo.AuthenticationInformation",
                                                  "DeviceInfo.AuthenticationInformation" },
                                                { "AppResExtGetDeviceInfo.PanelInformation",
                                                  "DeviceInfo.PanelInformation" },
                                                { "AppResExtGetDeviceInfo.NetworkInformation",
                                                  "DeviceInfo.NetworkInformation" },
                                                { "AppResExtGetDeviceInfo.ScanFunctionInformation",
                                                  "DeviceInfo.ScanFunctionInformation" },
                                                { "AppResExtGetDeviceInfo.UserContact",
                                                  "DeviceInfo.UserContact" },
                                                { "AppResExtGetDeviceInfo.SupportFunction",
                                                  "DeviceInfo.SupportFunction" },
                                                { "AppResExtGetDeviceInfo.HDD",
                                                  "DeviceInfo.HDD" },
                                                { "AppResExtGetDeviceInfo.AuthenticationDeviceList",
                                                  "DeviceInfo.AuthenticationDeviceList" },
                                                { "AppResExtGetDeviceInfo.Capability",
                                                  "DeviceInfo.Capability" },
                                                { "AppResExtGetDeviceInfo.PrintFunctionInformation",
                                                  "DeviceInfo.PrintFunctionInformation" },
                                                { "AppResExtGetDeviceInfo.InputStringLimitation",
                                                  "DeviceInfo.InputStringLimitation" },
                                                { "AppResExtGetDeviceInfo.JobLogInformation",
                                                  "DeviceInfo.JobLogInformation" },
            };

            // The table above holds fifteen rows. Each row pairs an AppResExtGetDeviceInfo member
            // with the DeviceInfo member of the same name, for example AppResExtGetDeviceInfo.HDD
            // with DeviceInfo.HDD. To add a field to the conversion, add a row with the message
            // path first and the interface path second.
            SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo output = new SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo();

            // false matches the input being the message type, whose paths are in the first column,
            // as in the other response conversions.
            new CopyValue().CopyTo(false, ResParameterTable, input, output);

            // Each call returns a newly created DeviceInfo, never the input or a shared instance.
            return output;
        }
    }
}
