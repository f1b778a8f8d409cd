/*
 * Builds the version 3.6 AppReqExtUserLogout request message from the SDK's ReqUserLogout model by
 * passing a single ApplicationRegistration pair and the true flag to CopyValue.CopyTo on a new
 * message object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// UserLogoutメッセージを操作するクラス
    /// </summary>
    internal class UserLogoutParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private UserLogoutParameter() { }

        /// <summary>
        /// データモデル(IF)からデータモデル(UserLogout)への変換
        /// </summary>
        /// <param name="input">変換元のデータモデル(IF)</param>
        /// <returns>変換先のデータモデル(Message)</returns>
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout ToReqMessage(OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS.ReqUserLogout input)
        {
            //データモデル(IF)から、データモデル(Message)への属性一致データ転送表
            var corresponding = new string[,] {
				{"AppReqExtUserLogout.ApplicationRegistration", "ReqUserLogout.ApplicationRegistration"} // ApplicationRegistration アプリ登録情報
			};
            //データモデル(Message)への変換
            var output = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout();
            //値のコピー
            new CopyValue().CopyTo(true, corresponding, input, output);

            // Only ApplicationRegistration appears in the table, so no other member of
            // ReqUserLogout is named to CopyTo.
            return output;
        }
    }
}
