/*
 * Converts the change-authentication-setting request in both directions between the SDK interface
 * model and the version 3.6 message model. ToReqSdkIF builds a ReqChangeAuthenticationSetting from
 * an AppReqExtChangeAuthenticationSetting, and ToReqMessage builds the message from the IF model.
 * Both pass the same single AuthenticationInformation pair to CopyValue.CopyTo and differ only in
 * the flag, false toward the IF and true toward the message.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// ChangeAuthenticationSettingメッセージを操作するクラス
    /// </summary>
    internal class ChangeAuthenticationSettingParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private ChangeAuthenticationSettingParameter() { }

        /// <summary>
        /// データモデル(Message)からデータモデル(IF)への変換
        /// </summary>
        /// <param name="input">変換元のデータモデル(Message)</param>
        /// <returns>変換先のデータモデル(IF)</returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting ToReqSdkIF(OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting input)
        {
            //データモデル(Message)から、データモデル(IF)への属性一致データ転送表
            var corresponding = new string[,] {
				{"AppReqExtChangeAuthenticationSetting.AuthenticationInformation", "ReqChangeAuthenticationSetting.AuthenticationInformation"} // AuthenticationInformation
			};

            //IF/SDKのインスタンスを生成し、以下、メンバ毎に値を転送する。
            var output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting();

            //値のコピー
            new CopyValue().CopyTo(false, corresponding, input, output);
            // The table keeps the message member in the first column, so ToReqMessage uses the
            // identical row text.
            return output;
        }

        /// <summary>
        /// データモデル(IF)からデータモデル(Message)への変換
        /// </summary>
        /// <param name="input">変換元のデータモデル(IF)</param>
        /// <returns>変換先のデータモデル(Message)</returns>
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting ToReqMessage(OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting input)
        {
            //OA追加パラメータがないので、バージョン変更のみ行う。
            //データモデル(IF)から、データモデル(Message)への属性一致データ転送表
            var corresponding = new string[,] {
				{"AppReqExtChangeAuthenticationSetting.AuthenticationInformation", "ReqChangeAuthenticationSetting.AuthenticationInformation"} // AuthenticationInformation
			};
            //データモデル(Message)への変換
            var output = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting();
            //値のコピー
            new CopyValue().CopyTo(true, corresponding, input, output);

            // The only difference from ToReqSdkIF is the flag, which is true here for the
            // IF-to-message direction; the table is the same.
            return output;
        }
    }
}
