/*
 * Converts the return-counter-ticket event between the 2.1 message types and the SDK interface
 * types. Both methods build a table of paired property paths, with the message side in column 0
 * and the SDK side in column 1. They pass it, with the input and a new output object, to
 * CopyValue.CopyTo. ToResMessage goes from the SDK response to the device response with flag true.
 * ToReqSdkIF goes from the device request to the SDK request with flag false.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtReturnCounterTicketNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
	internal class EventReturnCounterTicketParameter
	{
		/// <summary>
		/// Private constructor, so the class is used only through its static methods.
		/// </summary>
		private EventReturnCounterTicketParameter()
		{
		}
		public static DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS.ResReturnCounterTicket input)
		{
			// Two rows, User then Result. The size must match the number of rows filled.
			string[,] param = new string[2,2];
			param[0,0] = "DevResExtReturnCounterTicket.User";
			param[0,1] = "ResReturnCounterTicket.User";
			param[1,0] = "DevResExtReturnCounterTicket.Result";
			param[1,1] = "ResReturnCounterTicket.Result";
			DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket output = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();
			new CopyValue().CopyTo(true, param, input, output);
			return output;
		}
		public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtReturnCounterTicketNS.DevReqExtReturnCounterTicket input)
		{
			// Five rows. This size has to be raised before another pair is added, or the
			// assignment throws IndexOutOfRangeException.
			string[,] param = new string[5,2];
			param[0,0] = "DevReqExtReturnCounterTicket.ApplicationRegistration";
			param[0,1] = "ReqReturnCounterTicket.ApplicationRegistration";
			param[1,0] = "DevReqExtReturnCounterTicket.DeviceInformation";
			param[1,1] = "ReqReturnCounterTicket.DeviceInformation";
			param[2,0] = "DevReqExtReturnCounterTicket.User";
			param[2,1] = "ReqReturnCounterTicket.User";
			param[3,0] = "DevReqExtReturnCounterTicket.NotifyCounterID";
			param[3,1] = "ReqReturnCounterTicket.NotifyCounterID";
			param[4,0] = "DevReqExtReturnCounterTicket.CounterTicket";
			param[4,1] = "ReqReturnCounterTicket.CounterTicket";
			DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket();
			// Passes false because the input is the message-side type named in column 0.
			new CopyValue().CopyTo(false, param, input, output);
			return output;
		}
	}
}
