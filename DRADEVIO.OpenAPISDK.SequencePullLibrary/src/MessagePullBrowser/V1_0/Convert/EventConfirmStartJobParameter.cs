/*
 * Converts the confirm-start-job event between message and SDK forms. ToReqSdkIF maps an incoming
 * DevReqExtConfirmStartJob onto a new ReqConfirmStartJob, and ToResMessage maps the SDK's
 * ResConfirmStartJob onto a new DevResExtConfirmStartJob. Both fill the new object through
 * CopyValue.CopyTo with a table that lists the message-side path first and the same-named SDK-side
 * path second. The flag is false when reading a message and true when reading the SDK object, and
 * no state is kept between calls.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[印刷実行要求]イベントの電文パラメータ変換処理
    /// </summary>
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConfirmStartJobParameter()
        {
        }
        /// <summary>
        /// 電文用引数から帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static ReqConfirmStartJob ToReqSdkIF(MessagePullBrowser1_0Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevReqExtConfirmStartJob.ApplicationRegistration","ReqConfirmStartJob.ApplicationRegistration"},
                    {"DevReqExtConfirmStartJob.DeviceInformation","ReqConfirmStartJob.DeviceInformation"},
                    {"DevReqExtConfirmStartJob.User","ReqConfirmStartJob.User"},
                    {"DevReqExtConfirmStartJob.Session","ReqConfirmStartJob.Session"},
                };

            //帳票出力用アプリ登録
            ReqConfirmStartJob result = new ReqConfirmStartJob();

            // Four rows cover the request: registration, device information, user and session,
            // with no event-specific member.
            new CopyValue().CopyTo(false, copyParameters, input, result);
            return result;
        }


        /// <summary>
        /// 帳票出力SDK用引数から電文用引数への変換
        /// </summary>
        /// <param name="input">帳票出力SDK用引数</param>
        /// <returns>電文用引数</returns>
        public static MessagePullBrowser1_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevResExtConfirmStartJob.Result","ResConfirmStartJob.Result"},
                    {"DevResExtConfirmStartJob.DisplayError","ResConfirmStartJob.DisplayError"},
                };

            //帳票出力用アプリ登録
            MessagePullBrowser1_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob result = new MessagePullBrowser1_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

            // The response carries just Result and DisplayError, with true as for every
            // SDK-to-message conversion here.
            new CopyValue().CopyTo(true, copyParameters, input, result);
            return result;
        }
    }
}
