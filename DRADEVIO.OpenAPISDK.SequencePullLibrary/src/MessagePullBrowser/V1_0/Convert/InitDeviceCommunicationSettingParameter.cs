/*
 * Turns the SDK's DeviceCommunicationSetting into the message library's type of the same name.
 * CopyValue.CopyTo first fills the new object from a three-row table covering the send, receive
 * and function-version settings, with the flag true. Afterwards the SslProtocolType inside the
 * send and receive settings is assigned separately by a cast to the message library's
 * ServerSettingNS.SslProtocolType. These assignments must stay after the copy, because they write
 * into result.SendSetting and result.ReceiveSetting.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
using Messages = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DeviceCommunicationSettingNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[通信設定初期化]イベントの電文パラメータ変換処理
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }
        /// <summary>
        /// 帳票出力SDK用引数から電文用引数への変換
        /// </summary>
        /// <param name="input">帳票出力SDK用引数</param>
        /// <returns>電文用引数</returns>
        public static Messages.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                    {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
                    {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
                };

            //帳票出力用アプリ登録
            DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting result = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            //コピー
            new CopyValue().CopyTo(true, copyParameters, input, result);
            // input itself must not be null here. A null SendSetting only skips this step, while a
            // non-null one relies on the copy above having set result.SendSetting; otherwise the
            // assignment throws NullReferenceException.
            if(input.SendSetting != null)
            {
                // The value is cast rather than taken from the table, so the two SslProtocolType
                // definitions must line up value for value for the setting to keep its meaning.
                result.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.ServerSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if(input.ReceiveSetting != null)
            {
                // Same cast for the receive side, under the same null rule as the send side.
                result.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.ServerSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return result;
        }
    }
}
