/*
 * Converts counter-ticket returns. A device request, DevReqExtReturnCounterTicket, becomes
 * ReqReturnCounterTicket, and the sequence ResReturnCounterTicket becomes
 * DevResExtReturnCounterTicket. The two static methods are independent. Each makes a local name
 * table and a new target, passes both with the input to CopyValue.CopyTo, and returns the target.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// 「EventReturnCounterTicket」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
    internal class EventReturnCounterTicketParameter
    {
        /// <summary>
        /// Private, so no instance of this class is made.
        /// </summary>
        private EventReturnCounterTicketParameter()
        {
        }

        /// <summary>
        /// シーケンスコマンドのResReturnCounterTicketを、
        /// アプリケーションへのレスポンスメッセージへ変換する。
        /// </summary>
        /// <param name="input">シーケンスコマンドのResReturnCounterTicket</param>
        /// <returns>メッセージ各項</returns>
        public static DevResExtReturnCounterTicket ToResMessage(ResReturnCounterTicket input)
        {
            // User is listed ahead of Result here, the reverse of the other response tables in
            // these converters. The declared size of 2 must match the row count.
            string[,] ParameterTable = new string[2, 2]{
				{	"DevResExtReturnCounterTicket.User",				"ResReturnCounterTicket.User"},
				{	"DevResExtReturnCounterTicket.Result",				"ResReturnCounterTicket.Result"}
			};
            DevResExtReturnCounterTicket ret = new DevResExtReturnCounterTicket();
            CopyValue cpVal = new CopyValue();
            // The flag is true because the target is the device-side response.
            cpVal.CopyTo(true, ParameterTable, input, ret);
            return ret;
        }

        /// <summary>
        /// アプリケーションからのリクエストメッセージを、
        /// シーケンスコマンドのReqReturnCounterTicketへ変換する。
        /// </summary>
        /// <param name="input">メッセージ各項</param>
        /// <returns>シーケンスコマンドのReqReturnCounterTicket</returns>
        public static ReqReturnCounterTicket ToReqSdkIF(DevReqExtReturnCounterTicket input)
        {
            // Five rows covering registration, device information, user, NotifyCounterID and
            // CounterTicket.
            string[,] ParameterTable = new string[5, 2]{
				{	"DevReqExtReturnCounterTicket.ApplicationRegistration",		"ReqReturnCounterTicket.ApplicationRegistration"},
				{	"DevReqExtReturnCounterTicket.DeviceInformation",			"ReqReturnCounterTicket.DeviceInformation"},
				{	"DevReqExtReturnCounterTicket.User",						"ReqReturnCounterTicket.User"},
				{	"DevReqExtReturnCounterTicket.NotifyCounterID",				"ReqReturnCounterTicket.NotifyCounterID"},
				{	"DevReqExtReturnCounterTicket.CounterTicket",				"ReqReturnCounterTicket.CounterTicket"}
			};
            ReqReturnCounterTicket req = new ReqReturnCounterTicket();
            CopyValue cpVal = new CopyValue();
            // The flag is false because the target is the sequence-side request.
            cpVal.CopyTo(false, ParameterTable, input, req);
            return req;
        }
    }
}
