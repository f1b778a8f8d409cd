/*
 * Converts an SDK ReqCloseApplication into a MessagePullBrowser 1.1 AppReqExtCloseApplication
 * through CopyValue.CopyTo, mapping only the ApplicationRegistration and Session pairs. The
 * private constructor leaves the static ToReqMessage as the only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    /// <summary>
    /// アプリケーション終了パラメータ変換クラス
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// MessagePullBrowser1.1Libraryのアプリケーション終了拡張要求パラメータに変換する。
        /// </summary>
        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // コピー対象のプロパティの一覧
            string[,] propNames = {
                {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}};

            AppReqExtCloseApplication output = new AppReqExtCloseApplication();

            CopyValue cp = new CopyValue();
            // The leading true matches the other converters in this namespace, which also pass
            // true when the MessagePullBrowser message is the object being filled.
            cp.CopyTo(true, propNames, input, output);

            return output;
        }
    }
}
