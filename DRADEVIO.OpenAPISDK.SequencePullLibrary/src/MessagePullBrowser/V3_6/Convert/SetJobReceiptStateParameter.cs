using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    /// <summary>
    /// Convert reception state setting parameter to a SetJobReceiptState message of V3.6<br/>
    /// 受付状態設定パラメータをV3.6の受付状態設定要求メッセージに変換するクラス
    /// </summary>
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// Private constructor to prohibit instantiation<br/>
        /// インスタンス化を禁止するためのprivateコンストラクタ
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }
  
        /// <summary>
        /// Convert reception state setting parameter to a SetJobReceiptState message of V3.6<br/>
        /// 受付状態設定パラメータをV3.6の受付状態設定要求メッセージに変換するメソッド
        /// </summary>
        /// <param name="input">Common reception state setting parameter<br/>共通の受付状態設定要求メッセージ</param>
        /// <returns>V3.6 reception state setting parameter<br/>V3.6の設定要求パラメータメッセージ</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            //Copy value to output from the input using mapping table.
            //マッピングテーブルを指定して、inputからoutputに値をコピー
            string[,] map = new string[,]{
						// V3.6		vs		SPL
						 { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
						 { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
						 { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}

					};
            
            // The map pairs each V3.6 field path (left) with the common request path it is filled
            // from (right); adding a field to either message needs a row here, or it is left at
            // its default.
            AppReqExtSetJobReceiptState o = new AppReqExtSetJobReceiptState();
            CopyValue cv = new CopyValue();
            // CopyTo walks the map rows and copies each matching value from input into o; the
            // first argument is passed as true here and in the StartJob converter.
            cv.CopyTo(true, map, input, o);

            // A new message object is built on every call, so the caller owns it and the input is
            // not modified.
            return o;
        }
    }
}
