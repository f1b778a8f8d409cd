/*
 * Converts a ReqStartPrintJob request into the AppReqExtStartJob message for the 4_12 library. A
 * name table handed to CopyValue.CopyTo carries application registration, session, user, start job
 * type and print settings onto a new message, which is returned.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    /// <summary>
    /// StartPrintJobParameterクラス
    /// </summary>
    internal class StartPrintJobParameter
    {
        /// <summary>
        /// Private, so no instance can be created from outside; only the static method is used.
        /// </summary>
        private StartPrintJobParameter()
        {
        }

        /// <summary>
        /// 印刷ジョブ開始情報を送信用のパラメータへ変換
        /// </summary>
        public static AppReqExtStartJob ToReqMessage(ReqStartPrintJob input)
        {
            // The first column names a member of AppReqExtStartJob, the second the member of
            // ReqStartPrintJob it is filled from.
            string[,] param1 =
                {
                    { "AppReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration" },
                    { "AppReqExtStartJob.Session", "ReqStartPrintJob.Session" },
                    { "AppReqExtStartJob.User", "ReqStartPrintJob.User" },
                    { "AppReqExtStartJob.StartJobType", "ReqStartPrintJob.StartJobType" },
                    { "AppReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting" },
                };

            AppReqExtStartJob send = new AppReqExtStartJob();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, param1, input, send);

            return send;
        }
    }
}
