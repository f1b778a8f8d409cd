/*
 * Builds an SDK-side DeviceInfo from a device-information response message of type
 * AppResExtGetDeviceInfo. The single static method sets up a two-column table of fifteen rows.
 * Each row pairs a message-side member path with the SDK-side path of the same member name. It
 * then hands the table, the input and a newly created DeviceInfo to CopyValue.CopyTo with the flag
 * false, which is the value every converter here passes when the message object is the input. A
 * member added to DeviceInfo needs its own row in this table before this method deals with it.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[DeviceInfo]電文パラメータ変換処理
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
        }
        /// <summary>
        /// 帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static DeviceInfo ToResSdkIF(MessagePullBrowser1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation" },
                    {"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation" },
                    {"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation" },
                    {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation" },
                    {"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation" },
                    {"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation" },
                    {"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation" },
                    {"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact" },
                    {"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction" },
                    {"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD" },
                    {"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList" },
                    {"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability" },
                    {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation" },
                    {"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation" },
                    {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation" }
                };

            //帳票出力用アプリ登録
            DeviceInfo result = new DeviceInfo();

            //コピー
            new CopyValue().CopyTo(false, copyParameters, input, result);

            // Each call returns its own new DeviceInfo, since both the table and the result are
            // locals; nothing is shared between calls.
            return result;
        }

    }
}
