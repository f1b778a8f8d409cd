/*
 * Converts the get-screen event between message and SDK forms. ToReqSdkIF maps a
 * DevReqExtGetScreen onto a new ReqGetScreen, and ToResMessage maps the SDK's ResGetScreen onto a
 * new DevResExtGetScreen. Both hand CopyValue.CopyTo a table of same-named member paths, with the
 * message-side type in the first column in either direction, plus the input and the new object.
 * The flag is false for message input and true for SDK input, and no state survives a call.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[画面表示要求]イベントの電文パラメータ変換処理
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {
        }
        /// <summary>
        /// 電文用引数から帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static ReqGetScreen ToReqSdkIF(MessagePullBrowser1_0Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
                    {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
                    {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
                    {"DevReqExtGetScreen.User","ReqGetScreen.User"},
                    {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                    {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
                };

            //帳票出力用アプリ登録
            ReqGetScreen result = new ReqGetScreen();

            // Same six-row shape as the get-data request, but with EventInfo where get-data has
            // Screen.
            new CopyValue().CopyTo(false, copyParameters, input, result);
            return result;
        }


        /// <summary>
        /// 帳票出力SDK用引数から電文用引数への変換
        /// </summary>
        /// <param name="input">帳票出力SDK用引数</param>
        /// <returns>電文用引数</returns>
        public static MessagePullBrowser1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevResExtGetScreen.Result","ResGetScreen.Result"},
                    {"DevResExtGetScreen.Screen","ResGetScreen.Screen"}
                };

            //帳票出力用アプリ登録
            MessagePullBrowser1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen result = new MessagePullBrowser1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            // Result and Screen are the members copied into the screen response message.
            new CopyValue().CopyTo(true, copyParameters, input, result);
            return result;
        }

    }
}
