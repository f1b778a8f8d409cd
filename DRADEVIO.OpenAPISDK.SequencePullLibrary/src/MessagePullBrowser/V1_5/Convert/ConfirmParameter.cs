/*
 * Converts generic-confirm data in both directions between the SDK interface and the version 1.5
 * message layer, using CopyValue with member-path tables. ToReqMessage maps Session,
 * ApplicationRegistration and Item into the request. ToResSdkIF maps Result and Item back into a
 * ResConfirm. Both conversions are static, so no instance is needed.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using req = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using res = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    /// <summary>
    /// 汎用確認Parameter関連変換クラス
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// 汎用確認Parameterコンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
        }
        /// <summary>
        /// SDK IFからメッセージ層への変換
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            //キーペアリストから各各抽出する文字をSet
            string[,] keyPairArray =
            {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };
            // Rows list the message-layer path first and the SDK path second; the output is newly
            // created per call, and CopyTo is called with true as for other requests.
            req.AppReqExtConfirm output = new req.AppReqExtConfirm();

            //値をSet
            new CopyValue().CopyTo(true, keyPairArray, input, output);

            return output;
        }

        /// <summary>
        /// メッセージ層からSDK IFへの変換
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            //キーペアリストから各各抽出する文字をSet
            string[,] keyPairArray =
            {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };
            // The response table keeps the same column order, message-layer path first and SDK
            // path second. Only the CopyTo flag differs: false here instead of the true used for
            // requests.
            ResConfirm output = new ResConfirm();
            new CopyValue().CopyTo(false, keyPairArray, input, output);
            return output;
        }
    }
}
