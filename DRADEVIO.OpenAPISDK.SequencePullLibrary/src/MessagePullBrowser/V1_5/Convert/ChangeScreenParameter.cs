/*
 * Converts an SDK change-screen request into the version 1.5 message-layer structure. It does this
 * by passing CopyValue a table that pairs each message member path with the SDK member path it is
 * filled from.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using req = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    /// <summary>
    /// 画面遷移 Parameter関連変換クラス
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// 画面遷移Parameterコンストラクタ
        /// </summary>
        private ChangeScreenParameter()
        {
        }
        /// <summary>
        /// SDK IFからメッセージ層への変換
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            //キーペアリストから各各抽出する文字をSet
            string[,] keyPairArray =
            {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
            };
            // Each keyPairArray row lists the message-layer path first and the SDK path second.
            // The six mapped paths do not include FunctionVersion, and a new output object is
            // created on every call. The leading true passed to CopyTo is the same flag every
            // request conversion here uses.
            req.AppReqExtChangeScreen output = new req.AppReqExtChangeScreen();

            //SDK IFからメッセージ層へ値をコピー
            new CopyValue().CopyTo(true, keyPairArray, input, output);

            return output;
        }
    }
}
