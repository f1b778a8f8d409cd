/*
 * Converts the notify-counter event between the 2.1 message types and the SDK interface types, in
 * both directions. Each method fills a two-column table of dotted property paths. Column 0 holds
 * the message-side path and column 1 the matching SDK-side path. The method then hands the table,
 * the input and a newly created output object to CopyValue.CopyTo, which does the copying. The two
 * methods differ only in which type they read from and in the flag they pass to CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
	internal class EventNotifyCounterParameter
	{
		/// <summary>
		/// The private constructor leaves the static methods as the only way to use the class.
		/// </summary>
		private EventNotifyCounterParameter()
		{
		}
		/// <summary>
		/// Builds the device response from the SDK response. Only the three paths listed in the
		/// table are handed to CopyTo.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter input)
		{
			// The first dimension must equal the number of rows filled. Adding a field means
			// raising it and filling both columns of the new row.
			string[,] param = new string[3,2];
			param[0,0] = "DevResExtNotifyCounter.Result";
			param[0,1] = "ResNotifyCounter.Result";
			param[1,0] = "DevResExtNotifyCounter.User";
			param[1,1] = "ResNotifyCounter.User";
			param[2,0] = "DevResExtNotifyCounter.NotifyJobInfo";
			param[2,1] = "ResNotifyCounter.NotifyJobInfo";
			DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter output = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();
			// This method passes true, and its input matches column 1. ToReqSdkIF passes false,
			// and its input matches column 0.
			new CopyValue().CopyTo(true, param, input, output);
			return output;
		}
		public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtNotifyCounterNS.DevReqExtNotifyCounter input)
		{
			// Twelve rows, indexes 0 to 11. A thirteenth pair needs this size raised first, or the
			// assignment throws IndexOutOfRangeException.
			string[,] param = new string[12,2];
			param[0,0] = "DevReqExtNotifyCounter.ApplicationRegistration";
			param[0,1] = "ReqNotifyCounter.ApplicationRegistration";
			param[1,0] = "DevReqExtNotifyCounter.DeviceInformation";
			param[1,1] = "ReqNotifyCounter.DeviceInformation";
			param[2,0] = "DevReqExtNotifyCounter.User";
			param[2,1] = "ReqNotifyCounter.User";
			param[3,0] = "DevReqExtNotifyCounter.NotifyCounterID";
			param[3,1] = "ReqNotifyCounter.NotifyCounterID";
			param[4,0] = "DevReqExtNotifyCounter.NotifyJobInfo";
			param[4,1] = "ReqNotifyCounter.NotifyJobInfo";
			param[5,0] = "DevReqExtNotifyCounter.UnitSize";
			param[5,1] = "ReqNotifyCounter.UnitSize";
			param[6,0] = "DevReqExtNotifyCounter.Track";
			param[6,1] = "ReqNotifyCounter.Track";
			param[7,0] = "DevReqExtNotifyCounter.AnyParameterList";
			param[7,1] = "ReqNotifyCounter.AnyParameterList";
			param[8,0] = "DevReqExtNotifyCounter.UserName";
			param[8,1] = "ReqNotifyCounter.UserName";
			param[9,0] = "DevReqExtNotifyCounter.FileName";
			param[9,1] = "ReqNotifyCounter.FileName";
			param[10,0] = "DevReqExtNotifyCounter.Counter";
			param[10,1] = "ReqNotifyCounter.Counter";
			param[11,0] = "DevReqExtNotifyCounter.Account";
			param[11,1] = "ReqNotifyCounter.Account";
			DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter();
			// Passes false because the input here is the message-side type named in column 0.
			new CopyValue().CopyTo(false, param, input, output);
			return output;
		}
	}
}
