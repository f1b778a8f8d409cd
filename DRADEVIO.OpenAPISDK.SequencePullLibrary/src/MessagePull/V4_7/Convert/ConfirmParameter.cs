/*
 * Converts Confirm data in both directions between the sequence-side ReqConfirm/ResConfirm and the
 * 4.7 message-side AppReqExtConfirm/AppResExtConfirm. Each method builds a two-column table of
 * member paths, creates an empty target, runs CopyValue.CopyTo over the table, and returns the
 * target. Requests pass true to CopyTo and responses pass false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    /// <summary>
    /// Confirmメッセージとシーケンスメッセージ間の変換クラス
    /// </summary>
    internal class ConfirmParameter
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
        }

        #endregion
        #region メソッド
        /// <summary>
        /// シーケンスメッセージ要求情報 → メッセージ要求情報へ変換
        /// </summary>
        /// <param name="input">シーケンスメッセージ要求情報オブジェクト</param>
        /// <returns>メッセージ要求情報オブジェクト</returns>
        public static AppReqExtConfirm ToReqMessage(IF.ReqConfirmNS.ReqConfirm input)
        {
            // 対応パラメータ情報
            string[,] tempDataMaps = new string[,]
            {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };
            // The target is created before the copy so that CopyTo has an object to write into.
            // FunctionVersion has no row and is left for the caller to set.
            AppReqExtConfirm output = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, tempDataMaps, input, output);
            return output;
        }

        /// <summary>
        /// メッセージ応答情報 → シーケンスメッセージ応答情報へ変換
        /// </summary>
        /// <param name="input">メッセージ応答情報オブジェクト</param>
        /// <returns>シーケンスメッセージ応答情報オブジェクト</returns>
        public static IF.ResConfirmNS.ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The response table maps only Result and Item. Any other ResConfirm member keeps the
            // value it has right after construction.
            IF.ResConfirmNS.ResConfirm output = new IF.ResConfirmNS.ResConfirm();
            // 対応パラメータ情報
            string[,] tempDataMaps = new string[,]
            {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };
            // Here input is the message object and output is the sequence object, the reverse of
            // ToReqMessage's order.
            new CopyValue().CopyTo(false, tempDataMaps, input, output);
            return output;
        }
        #endregion
    }
}
