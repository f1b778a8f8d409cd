/*
 * Converts the screen-close request event between message and SDK forms: ToReqSdkIF maps a
 * DevReqExtCloseScreen onto a new ReqCloseScreen, and ToResMessage maps the SDK's ResCloseScreen
 * onto a new DevResExtCloseScreen. Each method builds a table whose rows pair a message-side
 * member path with the SDK-side path of the same name. It then calls CopyValue.CopyTo with that
 * table, the input and the new object, passing false when the message is the input and true when
 * the SDK object is. Neither method keeps state between calls.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[画面表示終了要求]イベントの電文パラメータ変換処理
    /// </summary>
    class EventCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventCloseScreenParameter()
        {
        }
        /// <summary>
        /// 電文引数から帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static ReqCloseScreen ToReqSdkIF(MessagePullBrowser1_0Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevReqExtCloseScreen.ApplicationRegistration","ReqCloseScreen.ApplicationRegistration"},
                    {"DevReqExtCloseScreen.DeviceInformation","ReqCloseScreen.DeviceInformation"},
                    {"DevReqExtCloseScreen.User","ReqCloseScreen.User"},
                    {"DevReqExtCloseScreen.Session","ReqCloseScreen.Session"},
                    {"DevReqExtCloseScreen.PrintSetting","ReqCloseScreen.PrintSetting"},
                    {"DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen"}
                };

            //帳票出力用アプリ登録
            ReqCloseScreen result = new ReqCloseScreen();

            // Six rows, including PrintSetting and Screen besides the registration, device, user
            // and session members, make up the whole mapping for this direction.
            new CopyValue().CopyTo(false, copyParameters, input, result);
            return result;
        }


        /// <summary>
        /// 帳票出力SDK用引数から電文用引数への変換
        /// </summary>
        /// <param name="input">帳票出力SDK用引数</param>
        /// <returns>電文用引数</returns>
        public static MessagePullBrowser1_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevResExtCloseScreen.Result","ResCloseScreen.Result"},
                    {"DevResExtCloseScreen.DisplayError","ResCloseScreen.DisplayError"},
                };

            //帳票出力用アプリ登録
            MessagePullBrowser1_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen result = new MessagePullBrowser1_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

            // Only Result and DisplayError are mapped back into the response message.
            new CopyValue().CopyTo(true, copyParameters, input, result);
            return result;
        }
    }
}
