/*
 * Builds the version 4.1 AppReqExtCloseApplication message from an SDK ReqCloseApplication, naming
 * only the application registration and session for CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;
using AppReqExtCloseApplication = DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AppReqExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    /// <summary>
    /// CloseApplicationのパラメータクラス
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// REQパラメータ変換(リクエストのインスタンスに変換)
        /// </summary>
        /// <param name="input">入力</param>
        public static AppReqExtCloseApplication.AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // The message path comes first and the SDK path second, the same order as the other
            // request tables. CopyTo receives true, as in every request conversion shown.
            string[,] conv = new string[,]
            {
                {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
            };

            // A fresh message object is filled and returned on each call.
            AppReqExtCloseApplication.AppReqExtCloseApplication output = new AppReqExtCloseApplication.AppReqExtCloseApplication();
            (new CopyValue()).CopyTo(true, conv, input, output);

            return output;
        }
    }
}
