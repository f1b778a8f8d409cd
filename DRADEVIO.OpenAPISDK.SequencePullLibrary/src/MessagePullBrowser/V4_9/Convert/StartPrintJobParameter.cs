/*
 * Converts a SequencePull ReqStartPrintJob request into a 4.9 AppReqExtStartJob message.
 * ToReqMessage creates an empty message, has CopyValue.CopyTo fill it by the member paths in its
 * table, and returns it. The private constructor leaves the static method as the only way in.
 */
using System;
using System.Collections.Generic;
using SDKMessagePull4_9 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library;
using SDKSequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using Global = DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>印刷ジョブ開始(リクエスト)引数変換クラス</summary>
    internal class StartPrintJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private StartPrintJobParameter()
        {
        }

        /// <summary>
        /// 印刷ジョブ開始(リクエスト)
        /// </summary>
        public static SDKMessagePull4_9.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(SDKSequencePull.ReqStartPrintJobNS.ReqStartPrintJob input)
        {
            // The left column is the path on the output and the right column is the path on the
            // input. Registration, session, user, start-job type and print setting are the five
            // members carried over. A member that needs to reach the device must get a row here.
            string[,] ary = {
                                {"AppReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration"},
                                {"AppReqExtStartJob.Session", "ReqStartPrintJob.Session"},
                                {"AppReqExtStartJob.User", "ReqStartPrintJob.User"},
                                {"AppReqExtStartJob.StartJobType", "ReqStartPrintJob.StartJobType"},
                                {"AppReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting"}
                            };
            SDKMessagePull4_9.IF.AppReqExtStartJobNS.AppReqExtStartJob instance = new SDKMessagePull4_9.IF.AppReqExtStartJobNS.AppReqExtStartJob();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ary, input, instance);

            // The message is returned exactly as CopyTo left it. This method adds no defaults or
            // checks.
            return instance;
        }
    }
}
