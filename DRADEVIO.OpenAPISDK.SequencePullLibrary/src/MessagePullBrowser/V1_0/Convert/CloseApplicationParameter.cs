/*
 * Turns an SDK close-application request into the device message. Only the application
 * registration and session members are copied, through a two-row rule table passed to
 * CopyValue.CopyTo. The first column names the device message member and the second names the SDK
 * member.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    class CloseApplicationParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        private CloseApplicationParameter() { }

        /// <summary>
        /// 変換1。
        /// </summary>
        public static AppReqExtCloseApplication ToReqMessage(
            global::DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            string[,] copyRules =
            {
                {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"},
            };

            // A fresh message per call keeps this static method free of shared state.
            AppReqExtCloseApplication output = new AppReqExtCloseApplication();
            new CopyValue().CopyTo(true, copyRules, input, output);
            return output;
        }
    }
}
