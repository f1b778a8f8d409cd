/*
 * Converts the get-data event between message and SDK forms. ToReqSdkIF maps a DevReqExtGetData
 * onto a new ReqGetData, and ToResMessage maps the SDK's ResGetData onto a new DevResExtGetData.
 * Each method declares a table pairing message-side paths with SDK-side paths of the same member
 * name, message side always in the first column, and lets CopyValue.CopyTo fill the new object.
 * The flag is false when the message is the input and true when the SDK object is. The two methods
 * share nothing and may run in any order.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[画面用情報取得]イベントの電文パラメータ変換処理
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
        }
        /// <summary>
        /// 電文用引数から帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static ReqGetData ToReqSdkIF(MessagePullBrowser1_0Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                    {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
                    {"DevReqExtGetData.Session","ReqGetData.Session"},
                    {"DevReqExtGetData.User","ReqGetData.User"},
                    {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                    {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
                };

            //帳票出力用アプリ登録
            ReqGetData result = new ReqGetData();

            // Six rows: Screen and Langcode join the registration, device, session and user
            // members.
            new CopyValue().CopyTo(false, copyParameters, input, result);
            return result;
        }


        /// <summary>
        /// 帳票出力SDK用引数から電文用引数への変換
        /// </summary>
        /// <param name="input">帳票出力SDK用引数</param>
        /// <returns>電文用引数</returns>
        public static MessagePullBrowser1_0Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(ResGetData input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevResExtGetData.Result","ResGetData.Result"},
                    {"DevResExtGetData.Type","ResGetData.Type"},
                    {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"}
                };

            //帳票出力用アプリ登録
            MessagePullBrowser1_0Library.IF.DevResExtGetDataNS.DevResExtGetData result = new MessagePullBrowser1_0Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // Three members go back to the message: Result, Type and OptionalMessageData.
            new CopyValue().CopyTo(true, copyParameters, input, result);
            return result;
        }

    }
}
