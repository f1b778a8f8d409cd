/*
 * Converts screen-data notifications between the V2_1 device message types and the sequence
 * command types, with the request going inward and the response going outward. Both static methods
 * build a local name table on each call, create an empty target and pass it with the input to
 * CopyValue.CopyTo. They then return the target.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// 「EventNotifyScreenData」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {

        /// <summary>
        /// The empty private constructor means no instances are made, so only the static members
        /// can be used.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// アプリケーションからのリクエストメッセージを、
        /// シーケンスコマンドのReqNotifyScreenDataへ変換する。
        /// </summary>
        /// <param name="input">メッセージ各項</param>
        /// <returns>シーケンスコマンドのReqNotifyScreenData</returns>
        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            // Five rows, with column 0 naming the device message member and column 1 the sequence
            // member. Because each name is a string, a row that no longer matches a real member
            // (Langcode included) is not caught at compile time.
            string[,] ParameterTable = new string[5, 2]{
				{	"DevReqExtNotifyScreenData.ApplicationRegistration",		"ReqNotifyScreenData.ApplicationRegistration"},
				{	"DevReqExtNotifyScreenData.DeviceInformation",		"ReqNotifyScreenData.DeviceInformation"},
				{	"DevReqExtNotifyScreenData.Screen",		"ReqNotifyScreenData.Screen"},
				{	"DevReqExtNotifyScreenData.ControlValueList",		"ReqNotifyScreenData.ControlValueList"},
				{	"DevReqExtNotifyScreenData.Langcode",		"ReqNotifyScreenData.Langcode"}
			};
            ReqNotifyScreenData req = new ReqNotifyScreenData();
            CopyValue cpVal = new CopyValue();
            // The flag is false because the target is the sequence-side ReqNotifyScreenData.
            cpVal.CopyTo(false, ParameterTable, input, req);
            return req;
        }

        /// <summary>
        /// シーケンスコマンドのResNotifyScreenDataを、
        /// アプリケーションへのレスポンスメッセージへ変換する。
        /// </summary>
        /// <param name="input">シーケンスコマンドのResNotifyScreenData</param>
        /// <returns>メッセージ各項</returns>
        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {
            // The response table lists only Result.
            string[,] ParameterTable = new string[1, 2]
			{
				{	"DevResExtNotifyScreenData.Result",	"ResNotifyScreenData.Result"}
			};
            DevResExtNotifyScreenData ret = new DevResExtNotifyScreenData();
            CopyValue cpVal = new CopyValue();
            // The flag is true where the target is the message type, as in the other ToResMessage
            // methods.
            cpVal.CopyTo(true, ParameterTable, input, ret);
            return ret;
        }

    }
}
