/*
 * Converts result-confirmation data in both directions between the SDK interface types and the
 * 4.10 message library. ToReqMessage turns a ReqConfirm into an AppReqExtConfirm, and ToResSdkIF
 * turns an AppResExtConfirm back into a ResConfirm. Both build a table of target and source field
 * paths and pass it, the input and a newly created output object to CopyValue.CopyTo, then return
 * that output.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppReqExtConfirmNS;
using AppReqUILibMessage4_10 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// 結果確認機能変換クラス
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// リクエストパラメータ変換
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換パラメータ</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // パラメータリスト
            string[,] reqConfirmParam =
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };

            // A new CopyValue is created on every call, so conversions share no converter instance
            // between calls.
            CopyValue convert = new CopyValue();
            AppReqExtConfirm output = new AppReqExtConfirm();
            convert.CopyTo(true, reqConfirmParam, input, output);

            return output;
        }

        /// <summary>
        /// レスポンスパラメータ変換
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換パラメータ</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // パラメータリスト
            string[,] reqConfirmParam =
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };

            CopyValue convert = new CopyValue();
            ResConfirm output = new ResConfirm();
            // The request conversion passes true as the first CopyTo argument, while this response
            // conversion passes false.
            convert.CopyTo(false, reqConfirmParam, input, output);

            return output;
        }
    }
}
