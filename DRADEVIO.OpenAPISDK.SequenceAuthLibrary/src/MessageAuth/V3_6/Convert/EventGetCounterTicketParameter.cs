/*
 * Converts counter-ticket messages in both directions, between the DevReqExt/DevResExt message
 * types and the ReqGetCounterTicket/ResGetCounterTicket types. Each method builds a table whose
 * rows pair a member name of the output type with one of the input type. It then creates an empty
 * output object and passes the table, input and output to CopyValue.CopyTo to fill it. The class
 * holds no state, and its private constructor stops instances from being created, so only the
 * static methods are used.
 */
using System;
using System.Collections.Generic;
using ReqGetCounterTicket = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;
using ResGetCounterTicket = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.Common;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
	/// Event parameter (in case of: Counter Ticket Request Callback (GetCounterTicket)）
	/// </summary>
	class EventGetCounterTicketParameter
	{
		/// <summary>
		/// Constructor
		/// </summary>
		private EventGetCounterTicketParameter() { }

		/// <summary>
		/// Converts from ResGetCounterTicket into DevResExtGetCounterTicket
		/// </summary>
		/// <param name="input">Objec to convert</param>
		/// <returns>Converted object</returns>
		public static DevResExtGetCounterTicket ToResMessage(
			ResGetCounterTicket.ResGetCounterTicket input)
		{
			// Only result, user and counter ticket have rows, so CopyTo is given no other member
			// of the response.
			string[,] convertParameter =
			{
				{ "DevResExtGetCounterTicket.Result",           "ResGetCounterTicket.Result" },
				{ "DevResExtGetCounterTicket.User",             "ResGetCounterTicket.User" },
				{ "DevResExtGetCounterTicket.CounterTicket",    "ResGetCounterTicket.CounterTicket" }
			};
			DevResExtGetCounterTicket output =
				new DevResExtGetCounterTicket();
			(new CopyValue()).CopyTo(true, convertParameter, input, output);

			return output;
		}

		/// <summary>
		/// Converts from DevReqExtGetCounterTicket into ReqGetCounterTicket
		/// </summary>
		/// <param name="input">Objec to convert</param>
		/// <returns>Converted object</returns>
		public static ReqGetCounterTicket.ReqGetCounterTicket ToReqSdkIF(
			DevReqExtGetCounterTicket input)
		{
			string[,] convertParameter =
			{
				{ "DevReqExtGetCounterTicket.ApplicationRegistration",  "ReqGetCounterTicket.ApplicationRegistration" },
				{ "DevReqExtGetCounterTicket.DeviceInformation",        "ReqGetCounterTicket.DeviceInformation" },
				{ "DevReqExtGetCounterTicket.User",                     "ReqGetCounterTicket.User" },
				{ "DevReqExtGetCounterTicket.ReqestCounterInfo",        "ReqGetCounterTicket.ReqestCounterInfo" },
				{ "DevReqExtGetCounterTicket.RequestAccountInfo",       "ReqGetCounterTicket.RequestAccountInfo" }
			};
			// The first argument to CopyTo is false here but true in ToResMessage. Any new row
			// must keep the output-type name in the left column, as the existing rows do.
			ReqGetCounterTicket.ReqGetCounterTicket output =
				new ReqGetCounterTicket.ReqGetCounterTicket();
			(new CopyValue()).CopyTo(false, convertParameter, input, output);

			return output;
		}
	}
}
