/*
 * Converts Confirm data for the browser V1_5 message library: ReqConfirm goes out as
 * AppReqExtConfirm, and AppResExtConfirm comes back as ResConfirm. Unlike the instance-based
 * converter of the same name under MessageAuth V1_1, both methods here are static. They rebuild
 * their name table on every call and copy through CopyValue.CopyTo into a new object.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// 「Confirm」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Private, so the class is never instantiated.
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// シーケンスコマンドのReqConfirmを、アプリケーションへのリクエストメッセージへ変換する
        /// </summary>
        /// <param name="input">シーケンスコマンドのReqConfirm</param>
        /// <returns>メッセージ各項</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The row layout matches the V1_1 Confirm request table. The two are separate copies,
            // so editing one leaves the other unchanged.
            string[,] ParameterTable = new string[3, 2]{
                {"AppReqExtConfirm.Session",                      "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration",      "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item",                         "ReqConfirmNS.Item"}
            };
            AppReqExtConfirm req = new AppReqExtConfirm();
            CopyValue cpVal = new CopyValue();
            // The flag is true because the target is the message-side request.
            cpVal.CopyTo(true, ParameterTable, input, req);
            return req;
        }
        /// <summary>
        /// アプリケーションからのレスポンスメッセージへ、シーケンスコマンドのResConfirmを変換する。
        /// </summary>
        /// <param name="input">アプリケーションからのレスポンスメッセージ</param>
        /// <returns>シーケンスコマンドのResConfirm</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Two rows, Result and Item, for the response.
            string[,] ParameterTable = new string[2, 2]{
                {"AppResExtConfirm.Result",				"ResConfirm.Result"},
                {"AppResExtConfirm.Item",				"ResConfirm.Item"}
            };
            ResConfirm res = new ResConfirm();
            CopyValue cpVal = new CopyValue();
            // The flag is false because the target is the sequence-side ResConfirm.
            cpVal.CopyTo(false, ParameterTable, input, res);
            return res;
        }
    }
}
