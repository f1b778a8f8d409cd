/*
 * Converts a confirm exchange between the SDK interface types and the MessageAuth1_0Library
 * message types. ToReqMessage turns a ReqConfirm into an AppReqExtConfirm, and ToResSdkIF turns an
 * AppResExtConfirm into a ResConfirm. The constructor builds one name table for the request and
 * one for the response. Each method passes its table, its input and a newly created output to
 * CopyValue.CopyTo, then returns that output. Apart from the two tables, the instance holds no
 * state.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
    /// <summary>
    /// 認証部で取り扱う認証メッセージとSDK-IF間のメッセージ変換クラス(ConfirmParameter)
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// ReqConfirm->AppReqExtConfirm変換テーブル
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// AppResExtConfirm->ResConfirm変換テーブル
        /// </summary>
        private string[,] ResParameterTable;

        /// <summary>
        /// 認証メッセージとSDK-IF間のメッセージ変換クラスコンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
            // Request rows put message-type member paths in the first column and the matching
            // interface paths in the second. They cover Session, ApplicationRegistration and Item.
            this.ReqParameterTable = new string[,]{
                                             { "AppReqExtConfirm.Session",
                                               "ReqConfirm.Session"},
                                             { "AppReqExtConfirm.ApplicationRegistration",
                                               "ReqConfirm.ApplicationRegistration"},
                                             { "AppReqExtConfirm.Item",
                                               "ReqConfirmNS.Item"},
                                            };

            // Response rows keep the same column order and carry Result and Item from the message
            // type over to ResConfirm.
            this.ResParameterTable = new string[,]{
                                             { "AppResExtConfirm.Result",
                                               "ResConfirm.Result" },
                                             { "AppResExtConfirm.Item",
                                               "ResConfirm.Item" },
                                            };
        }

        /// <summary>
        /// IF(=ReqConfirmNS.ReqConfirm)->認証メッセージ(=AppReqExtConfirmNS.AppReqExtConfirm)の変換
        /// </summary>
        /// <param name="input">ReqConfirmNS.ReqConfirm</param>
        /// <returns>AppReqExtConfirmNS.AppReqExtConfirm</returns>
        public MessageAuth1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm
            ToReqMessage(SequenceAuthLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            MessageAuth1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageAuth1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            // true is used because the input is the interface type, whose paths are in the table's
            // second column.
            new CopyValue().CopyTo(true, this.ReqParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// 認証メッセージ(=AppResExtConfirmNS.AppResExtConfirm)->IF(=ResConfirmNS.ResConfirm)の変換
        /// </summary>
        /// <param name="input">AppResExtConfirmNS.AppResExtConfirm</param>
        /// <returns>ResConfirmNS.ResConfirm</returns>
        public SequenceAuthLibrary.IF.ResConfirmNS.ResConfirm
            ToResSdkIF(MessageAuth1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            SequenceAuthLibrary.IF.ResConfirmNS.ResConfirm output = new SequenceAuthLibrary.IF.ResConfirmNS.ResConfirm();

            // false is used because the input is the message type, named in the first column,
            // which follows the same flag pattern as the other converters.
            new CopyValue().CopyTo(false, this.ResParameterTable, input, output);

            return output;
        }
    }
}
