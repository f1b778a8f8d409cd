/*
 * Converts the confirm exchange for the 3.5 browser interface. An outgoing SDK request becomes an
 * application-side message, and the application-side response comes back as an SDK response. The
 * constructor is private, so the class is used only through its two static methods. Each method
 * builds its name table on every call, creates an empty target, and hands the table, the input and
 * the target to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// 取得したSDKライブラリのリクエストパラメータを変換するクラス
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// 非公開コンストラクタ
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// SDKライブラリのリクエストを変換し、返却する。
        /// </summary>
        /// <param name="input">SDKライブラリのリクエスト引数</param>
        /// <returns>変換後のメッセージ</returns>
        public static MessageAuthBrowser3_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceAuthLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            //リクエスト
            string[,] ReqParameterTable = new string[,] 
                {
                    {"AppReqExtConfirm.Session"                 , "ReqConfirm.Session"},
                    {"AppReqExtConfirm.ApplicationRegistration" , "ReqConfirm.ApplicationRegistration"},
                    {"AppReqExtConfirm.Item"                    , "ReqConfirmNS.Item"}
                };

            // The first column of each row names an application-side path and the second names the
            // SDK-side path.
            MessageAuthBrowser3_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm returnValue = new MessageAuthBrowser3_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            // パラメータ引渡
            CopyValue copy = new CopyValue();
            // True because the input here is the SDK request.
            copy.CopyTo(true, ReqParameterTable, input, returnValue);

            //リターン
            return returnValue;
        }

        /// <summary>
        /// SDKライブラリのレスポンスに変換し返す
        /// </summary>
        /// <param name="input">変換前メッセージ</param>
        /// <returns>SDKライブラリのレスポンス</returns>
        public static SequenceAuthLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageAuthBrowser3_5Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            //レスポンス
            string[,] ResParameterTable = new string[,] 
                {
                    {"AppResExtConfirm.Result" , "ResConfirm.Result"},
                    {"AppResExtConfirm.Item"   , "ResConfirm.Item"}
                };

            SequenceAuthLibrary.IF.ResConfirmNS.ResConfirm returnValue = new SequenceAuthLibrary.IF.ResConfirmNS.ResConfirm();

            // パラメータ引渡
            CopyValue copy = new CopyValue();
            // False because the input is now the application-side response. The table pairs Result
            // and Item.
            copy.CopyTo(false, ResParameterTable, input, returnValue);

            //リターン
            return returnValue;
        }
    }//class


}//namespace
