/*
 * Converts a change-authentication-setting request in both directions between the
 * MessageAuth1_0Library message type AppReqExtChangeAuthenticationSetting and the SDK interface
 * type ReqChangeAuthenticationSetting. The constructor fills one name table. ToReqSdkIF and
 * ToReqMessage each hand that table, their input and a newly created output to CopyValue.CopyTo,
 * then return the output. The table is the instance's only field, so each call works on its own
 * fresh output object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
    /// <summary>
    /// 認証部で取り扱う認証メッセージとSDK-IF間のメッセージ変換クラス(ChangeAuthenticationSettingParameter)
    /// </summary>
    internal class ChangeAuthenticationSettingParameter
    {
        /// <summary>
        /// ReqChangeAuthenticationSetting->AppReqExtChangeAuthenticationSetting変換テーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// 認証メッセージとSDK-IF間のメッセージ変換クラスコンストラクタ
        /// </summary>
        public ChangeAuthenticationSettingParameter()
        {
            // Each row pairs a member path in the message type (first column) with the matching
            // path in the interface type (second column). This one-row table carries only
            // AuthenticationInformation, and both conversion directions use it.
            this.ReqParameterTable = new string[,]{
                                             { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation", "ReqChangeAuthenticationSetting.AuthenticationInformation" }
            };
        }

        /// <summary>
        /// 認証メッセージ(=AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting)->IF(=ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting)の変換
        /// </summary>
        /// <param name="input">AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting</param>
        /// <returns>ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting</returns>
        public SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting
            ToReqSdkIF(MessageAuth1_0Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting input)
        {
            SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting output = new SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting();

            // false is passed here, where the input is the message type whose paths sit in the
            // table's first column. ToReqMessage passes true, where the input matches the second
            // column.
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// IF(=ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting)->認証メッセージ(=AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting)の変換
        /// </summary>
        /// <param name="input">ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting</param>
        /// <returns>AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting</returns>
        public MessageAuth1_0Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting
            ToReqMessage(SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting input)
        {
            MessageAuth1_0Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting output = new MessageAuth1_0Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting();

            // true is passed here because the input is the interface type, named in the second
            // column. Keep this flag consistent with which column names the input, as ToReqSdkIF
            // does with false.
            new CopyValue().CopyTo(true, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
