/*
 * Converts the start-job event between message and SDK forms. ToReqSdkIF maps a DevReqExtStartJob
 * onto a new ReqStartJob, and ToResMessage maps the SDK's ResStartJob onto a new
 * DevResExtStartJob. Both give CopyValue.CopyTo a table of same-named member paths, message side
 * in the first column, along with the input and the new object. The flag is false when the message
 * is the input and true when the SDK object is, and the methods share no state.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[印刷実行要求]イベントの電文パラメータ変換処理
    /// </summary>
    class EventStartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventStartJobParameter()
        {
        }
        /// <summary>
        /// 電文用引数から帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static ReqStartJob ToReqSdkIF(MessagePullBrowser1_0Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevReqExtStartJob.ApplicationRegistration","ReqStartJob.ApplicationRegistration"},
                    {"DevReqExtStartJob.DeviceInformation","ReqStartJob.DeviceInformation"},
                    {"DevReqExtStartJob.Session","ReqStartJob.Session"},
                    {"DevReqExtStartJob.User","ReqStartJob.User"},
                    {"DevReqExtStartJob.PrintSetting","ReqStartJob.PrintSetting"},
                    {"DevReqExtStartJob.FileName","ReqStartJob.FileName"},
                    {"DevReqExtStartJob.theSignedForm","ReqStartJob.theSignedForm"}
                };

            //帳票出力用アプリ登録
            ReqStartJob result = new ReqStartJob();

            // Seven rows; PrintSetting, FileName and theSignedForm go beyond the common
            // registration, device, session and user members.
            new CopyValue().CopyTo(false, copyParameters, input, result);
            return result;
        }


        /// <summary>
        /// 帳票出力SDK用引数から電文用引数への変換
        /// </summary>
        /// <param name="input">帳票出力SDK用引数</param>
        /// <returns>電文用引数</returns>
        public static MessagePullBrowser1_0Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(ResStartJob input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevResExtStartJob.Result","ResStartJob.Result"},
                    {"DevResExtStartJob.PrintObjectSetting","ResStartJob.PrintObjectSetting"}
                };

            //帳票出力用アプリ登録
            MessagePullBrowser1_0Library.IF.DevResExtStartJobNS.DevResExtStartJob result = new MessagePullBrowser1_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();

            // Result and PrintObjectSetting are the members mapped into the start-job response.
            new CopyValue().CopyTo(true, copyParameters, input, result);
            return result;
        }

    }
}
