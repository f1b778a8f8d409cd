/*
 * Converts the connect event between message and SDK forms. ToReqSdkIF maps a DevReqExtConnect
 * onto a new ReqConnect, and ToResMessage maps the SDK's ResConnect onto a new DevResExtConnect.
 * Each passes a table of same-named member paths, message side first, together with the input and
 * the new object, to CopyValue.CopyTo. The flag is false for the message-to-SDK direction and true
 * for the reverse.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[接続要求]イベントの電文パラメータ変換処理
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
        }
        /// <summary>
        /// 電文用引数から帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static ReqConnect ToReqSdkIF(MessagePullBrowser1_0Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
                    {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
                    {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
                };

            //帳票出力用アプリ登録
            ReqConnect result = new ReqConnect();

            // The connect request maps only three members and has no Session row; Session appears
            // instead in the response table below.
            new CopyValue().CopyTo(false, copyParameters, input, result);
            return result;
        }


        /// <summary>
        /// 帳票出力SDK用引数から電文用引数への変換
        /// </summary>
        /// <param name="input">帳票出力SDK用引数</param>
        /// <returns>電文用引数</returns>
        public static MessagePullBrowser1_0Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(ResConnect input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevResExtConnect.Result","ResConnect.Result"},
                    {"DevResExtConnect.Session","ResConnect.Session"}
                };

            //帳票出力用アプリ登録
            MessagePullBrowser1_0Library.IF.DevResExtConnectNS.DevResExtConnect result = new MessagePullBrowser1_0Library.IF.DevResExtConnectNS.DevResExtConnect();

            // Result and Session are the two members copied into the connect response message.
            new CopyValue().CopyTo(true, copyParameters, input, result);
            return result;
        }

    }
}
