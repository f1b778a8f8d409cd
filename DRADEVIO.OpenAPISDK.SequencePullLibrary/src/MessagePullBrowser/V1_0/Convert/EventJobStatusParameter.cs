/*
 * Turns a job-status report message, DevRptExtJobStatus, into the SDK's RptJobStatus. It passes a
 * five-row path table, the input and a new RptJobStatus to CopyValue.CopyTo with the flag false.
 * There is no reverse method, so no message is built from the SDK side for this event.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[ジョブ状態通知]イベントの電文パラメータ変換処理
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventJobStatusParameter()
        {
        }
        /// <summary>
        /// 電文用引数から帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static RptJobStatus ToRptSdkIF(MessagePullBrowser1_0Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevRptExtJobStatus.Session","RptJobStatus.Session"},
                    {"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
                    {"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
                    {"DevRptExtJobStatus.User","RptJobStatus.User"},
                    {"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}
                };

            //帳票出力用アプリ登録
            RptJobStatus result = new RptJobStatus();

            new CopyValue().CopyTo(false, copyParameters, input, result);
            // Returns the newly built report; each call creates its own.
            return result;
        }

    }
}
