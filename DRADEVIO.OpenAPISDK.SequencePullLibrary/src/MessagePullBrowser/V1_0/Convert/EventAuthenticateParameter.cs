/*
 * Converts the authentication event in both directions between message types and SDK types.
 * ToReqSdkIF turns an incoming DevReqExtAuthenticate request into a ReqAuthenticate, and
 * ToResMessage turns the SDK's ResAuthenticate answer back into a DevResExtAuthenticate message.
 * Both build a path table and a fresh result object and let CopyValue.CopyTo fill the result. In
 * both tables the first column names the message-side type and the second the SDK-side type,
 * whichever way the data flows; only the boolean argument differs between the two directions. The
 * methods share no state, so they can be called in any order.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[Authenticate実行]イベントの電文パラメータ変換処理
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
        }
        /// <summary>
        /// 電文用引数から帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static ReqAuthenticate ToReqSdkIF(MessagePullBrowser1_0Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
                    {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
                    {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
                    {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                    {"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"},
                    {"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"},
                    {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
                    {"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
                    {"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
                    {"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
                    {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"},
                };

            //帳票出力用アプリ登録
            ReqAuthenticate result = new ReqAuthenticate();

            // False marks the message object as the input. The table's eleven rows, the last
            // followed by a trailing comma that C# allows in an array initializer, pair each
            // request member with the SDK member of the same name.
            new CopyValue().CopyTo(false, copyParameters, input, result);

            return result;
        }


        /// <summary>
        /// 帳票出力SDK用引数から電文用引数への変換
        /// </summary>
        /// <param name="input">帳票出力SDK用引数</param>
        /// <returns>電文用引数</returns>
        public static MessagePullBrowser1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                    {"DevResExtAuthenticate.User","ResAuthenticate.User"},
                    {"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
                    {"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
                    {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"},
                };

            //帳票出力用アプリ登録
            MessagePullBrowser1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate result = new MessagePullBrowser1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();


            //コピー
            new CopyValue().CopyTo(true, copyParameters, input, result);
            // True here, as in every converter whose input is the SDK object. The message type
            // still fills the first column of each of the five rows even though it is now the
            // target.
            return result;
        }


    }
}
