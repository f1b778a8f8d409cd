/*
 * Converts a close-screen report received as a version 3.6 DevRptExtNotifyCloseScreen message into
 * the SDK's RptNotifyCloseScreen model; only this message-to-IF direction is provided.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// DevRptExtNotifyCloseScreenメッセージを操作するクラス
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private EventNotifyCloseScreenParameter() { }

        /// <summary>
        /// データモデル(Message)からデータモデル(IF)への変換
        /// </summary>
        /// <param name="input">変換元のデータモデル(Message)</param>
        /// <returns>変換先のデータモデル(IF)</returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToReqSdkIF(OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            //データモデル(Message)から、データモデル(IF)への属性一致データ転送表
            var corresponding = new string[,] {
				{"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"}, // ApplicationRegistration
				{"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"}, // DeviceInformation
				{"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"}, // User
				{"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"} // CloseInfo閉じるを押したとき
			};

            //IF/SDKのインスタンスを生成し、以下、メンバ毎に値を転送する。
            var output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            //値のコピー
            new CopyValue().CopyTo(false, corresponding, input, output);
            // Four pairs are passed to CopyTo with the false flag: registration, device, user and
            // CloseInfo, each named the same on both sides apart from the type prefix.
            return output;
        }
    }
}
