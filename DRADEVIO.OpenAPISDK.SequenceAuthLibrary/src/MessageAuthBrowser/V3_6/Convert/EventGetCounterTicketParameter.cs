/*
 * Converts counter-ticket requests for the browser V3_6 messages. The device request
 * DevReqExtGetCounterTicket becomes ReqGetCounterTicket, and the sequence result
 * ResGetCounterTicket becomes the device response DevResExtGetCounterTicket. Both static methods
 * build their name table on each call and copy through CopyValue.CopyTo into a newly created
 * target.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// 「EventGetCounterTicket」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
    internal class EventGetCounterTicketParameter
    {
        /// <summary>
        /// Private, so no instance of this class is made.
        /// </summary>
        private EventGetCounterTicketParameter()
        {
        }

        /// <summary>
        /// シーケンスコマンドのResGetCounterTicketを、
        /// アプリケーションへのレスポンスメッセージへ変換する。
        /// </summary>
        /// <param name="input">シーケンスコマンドのResGetCounterTicket</param>
        /// <returns>メッセージ各項</returns>
        public static DevResExtGetCounterTicket ToResMessage(ResGetCounterTicket input)
        {
            // Three rows: Result, User and CounterTicket. The declared size of 3 must match the
            // row count.
            string[,] ParameterTable = new string[3, 2]{
				{	"DevResExtGetCounterTicket.Result",				"ResGetCounterTicket.Result"},
				{	"DevResExtGetCounterTicket.User",				"ResGetCounterTicket.User"},
                {   "DevResExtGetCounterTicket.CounterTicket",		"ResGetCounterTicket.CounterTicket"}
			};
            DevResExtGetCounterTicket ret = new DevResExtGetCounterTicket();
            CopyValue cpVal = new CopyValue();
            // The flag is true because the target is the device-side response.
            cpVal.CopyTo(true, ParameterTable, input, ret);
            return ret;
        }

        /// <summary>
        /// アプリケーションからのリクエストメッセージを、
        /// シーケンスコマンドのReqGetCounterTicketへ変換する。
        /// </summary>
        /// <param name="input">メッセージ各項</param>
        /// <returns>シーケンスコマンドのReqGetCounterTicket</returns>
       public static ReqGetCounterTicket ToReqSdkIF(DevReqExtGetCounterTicket input)
        {
            // Five rows: registration, device information, user, ReqestCounterInfo and
            // RequestAccountInfo. Each name is matched as a string, so a renamed member needs its
            // row updated by hand.
            string[,] ParameterTable = new string[5, 2]{
				{	"DevReqExtGetCounterTicket.ApplicationRegistration",		"ReqGetCounterTicket.ApplicationRegistration"},
				{	"DevReqExtGetCounterTicket.DeviceInformation",				"ReqGetCounterTicket.DeviceInformation"},
			    {   "DevReqExtGetCounterTicket.User",						"ReqGetCounterTicket.User"},
                {   "DevReqExtGetCounterTicket.ReqestCounterInfo",			"ReqGetCounterTicket.ReqestCounterInfo"},
			    {   "DevReqExtGetCounterTicket.RequestAccountInfo",			"ReqGetCounterTicket.RequestAccountInfo"}
            };
            ReqGetCounterTicket req = new ReqGetCounterTicket();
            CopyValue cpVal = new CopyValue();
            // The flag is false because the target is the sequence-side request.
            cpVal.CopyTo(false, ParameterTable, input, req);
            return req;
        }
    }
}
