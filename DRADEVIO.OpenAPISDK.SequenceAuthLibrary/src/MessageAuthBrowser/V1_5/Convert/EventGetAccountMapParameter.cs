/*
 * Converts account-map lookups between the browser V1_5 device messages and the sequence commands.
 * ToReqSdkIF copies a device request into a new ReqGetAccountMap. ToResMessage copies a
 * ResGetAccountMap into a new DevResExtGetAccountMap. Both go through CopyValue.CopyTo with a
 * table built on each call, so the methods share no state.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// 「EventGetAccountMap」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
    internal class EventGetAccountMapParameter
    {
        /// <summary>
        /// Private and empty, leaving only the static methods usable.
        /// </summary>
        private EventGetAccountMapParameter()
        {
        }

        /// <summary>
        /// アプリケーションからのリクエストメッセージを、
        /// シーケンスコマンドのReqGetAccountMapへ変換する。
        /// </summary>
        /// <param name="input">メッセージ各項</param>
        /// <returns>シーケンスコマンドのReqGetAccountMap</returns>
         public static ReqGetAccountMap ToReqSdkIF(DevReqExtGetAccountMap input)
        {
            // Five rows. AccountMapType appears both here and in the response table, so it has a
            // row in each direction. The declared size must match the row count.
            string[,] ParameterTable = new string[5, 2]{
				{	"DevReqExtGetAccountMap.ApplicationRegistration",		"ReqGetAccountMap.ApplicationRegistration"},
				{	"DevReqExtGetAccountMap.DeviceInformation",				"ReqGetAccountMap.DeviceInformation"},
				{	"DevReqExtGetAccountMap.User",							"ReqGetAccountMap.User"},
			    {   "DevReqExtGetAccountMap.AccountMapType",                "ReqGetAccountMap.AccountMapType"},
                {   "DevReqExtGetAccountMap.FaxMapRequest",					"ReqGetAccountMap.FaxMapRequest"}
			};
            ReqGetAccountMap req = new ReqGetAccountMap();
            CopyValue cpVal = new CopyValue();
            // The flag is false because the target is the sequence-side request.
            cpVal.CopyTo(false, ParameterTable, input, req);
            return req;
        }

        /// <summary>
        /// シーケンスコマンドのResGetAccountMapを、
        /// アプリケーションへのレスポンスメッセージへ変換する。
        /// </summary>
        /// <param name="input">シーケンスコマンドのResGetAccountMap</param>
        /// <returns>メッセージ各項</returns>
       public static DevResExtGetAccountMap ToResMessage(ResGetAccountMap input)
        {
            // Three rows: Result, AccountMapType and AccountMap.
            string[,] ParameterTable = new string[3, 2]{
				{	"DevResExtGetAccountMap.Result",					"ResGetAccountMap.Result"},
				{	"DevResExtGetAccountMap.AccountMapType",			"ResGetAccountMap.AccountMapType"},
			    {   "DevResExtGetAccountMap.AccountMap", 				"ResGetAccountMap.AccountMap"}
			};
            DevResExtGetAccountMap ret = new DevResExtGetAccountMap();
            CopyValue cpVal = new CopyValue();
            // The flag is true because the target is the device-side response.
            cpVal.CopyTo(true, ParameterTable, input, ret);
            return ret;
        }
    }
}
