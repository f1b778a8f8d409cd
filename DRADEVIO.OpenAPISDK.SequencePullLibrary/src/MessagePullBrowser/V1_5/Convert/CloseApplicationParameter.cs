/*
 * Converts an SDK close-application request into the version 1.5 message-layer structure by
 * copying the members named in a path table through CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;
using req = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AppReqExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    /// <summary>
    /// アプリケーション終了Parameter関連変換クラス
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// アプリケーション終了Parameterコンストラクタ
        /// </summary>
        private CloseApplicationParameter()
        {
        }
        /// <summary>
        /// アプリケーション終了メッセージ構造体変換処理
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            //キーペアリストから各各抽出する文字をSet
            string[,] keyPairArray =
            {
                {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"},
            };
            // Only ApplicationRegistration and Session are mapped; FunctionVersion is not in the
            // table, and each call fills a newly created output object.
            req.AppReqExtCloseApplication output = new req.AppReqExtCloseApplication();

            //値をSet
            new CopyValue().CopyTo(true, keyPairArray, input, output);

            return output;
        }
    }
}
