/*
 * Converts confirm messages in both directions: ToReqMessage copies an SDK ReqConfirm into a new
 * AppReqExtConfirm, and ToResSdkIF copies an AppResExtConfirm back into a new SDK ResConfirm. Each
 * method builds a two-column table whose rows pair a message-library member path with the matching
 * SDK-side path. It then hands that table, the source and the new target to CopyValue.CopyTo. The
 * request direction passes true as CopyTo's first argument and the response direction passes
 * false, while in both tables the left column holds the message-library path.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    using AppReqExtConfirmIF = DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
    using AppResExtConfirmIF = DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppResExtConfirmNS.AppResExtConfirm;

    /// <summary>
    /// ConfirmParameterの変換クラス
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Both conversions are static, so they run without an instance.
        /// </summary>
        public ConfirmParameter()
        {
            
        }

        /// <summary>
        /// AppReqExtConfirmに変換する
        /// </summary>
        /// <param name="input">変換前(SequencePull.V4_12.IF.ReqConfirm)</param>
        /// <returns>変換後(AppReqExtConfirm)</returns>
        public static AppReqExtConfirmIF ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // 変数宣言
            string[,] mapping = new string[,] {
                {"AppReqExtConfirm.Session",				    "ReqConfirm.Session"},	                    //セッション情報
                {"AppReqExtConfirm.ApplicationRegistration",	"ReqConfirm.ApplicationRegistration"},      //アプリケーション情報
                {"AppReqExtConfirm.Item",                       "ReqConfirmNS.Item" }     // 文字列型項目情報
            };
        
            // メッセージ情報
            AppReqExtConfirmIF output = new AppReqExtConfirmIF();

            // クラスコピー
            new CopyValue().CopyTo(true, mapping, input, output);

            // The returned request holds only what the three mapped rows supplied; its other
            // members keep their constructor defaults.
            return output;
        }

        /// <summary>
        /// SequencePullLibrary.IFに変換する
        /// </summary>
        /// <param name="input">変換前(AppResExtConfirm)</param>
        /// <returns>変換後(SequencePull.IF.ResConfirm)</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(AppResExtConfirmIF input)
        {

            // 変数宣言
            string[,] mapping = new string[,] {
                {"AppResExtConfirm.Result",				"ResConfirm.Result"},	                    //処理結果
                {"AppResExtConfirm.Item",               "ResConfirm.Item" }     // 文字列型項目情報
            };

            // メッセージ情報
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm();

            // クラスコピー
            new CopyValue().CopyTo(false, mapping, input, output);

            // The result is a new ResConfirm filled only from the Result and Item rows of the
            // table.
            return output;
        }

    }
}
