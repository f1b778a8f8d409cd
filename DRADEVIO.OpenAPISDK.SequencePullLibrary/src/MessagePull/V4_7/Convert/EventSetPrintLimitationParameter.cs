/*
 * Maps the print-limitation request and its result between the device message types and the SDK
 * interface types through CopyValue.CopyTo. The request goes from device to SDK with five listed
 * members, and the response goes back with only Result listed.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtSetPrintLimitationNS;

using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtSetPrintLimitationNS;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
	internal class EventSetPrintLimitationParameter
	{
		public EventSetPrintLimitationParameter()
		{
		}

		public static ReqSetPrintLimitation ToReqSdkIF(DevReqExtSetPrintLimitation input)
		{
			// Only the paths listed here are handed to the copier, so a member added to either
			// request type needs its own row.
			string[,] array = new string[5, 2]
			{
				{
					"DevReqExtSetPrintLimitation.ApplicationRegistration",
					"ReqSetPrintLimitation.ApplicationRegistration"
				},
				{
					"DevReqExtSetPrintLimitation.DeviceInformation",
					"ReqSetPrintLimitation.DeviceInformation"
				},
				{
					"DevReqExtSetPrintLimitation.Session",
					"ReqSetPrintLimitation.Session"
				},
				{
					"DevReqExtSetPrintLimitation.User",
					"ReqSetPrintLimitation.User"
				},
				{
					"DevReqExtSetPrintLimitation.PrintLimitation",
					"ReqSetPrintLimitation.PrintLimitation"
				}
			};
			ReqSetPrintLimitation reqSetPrintLimitation = new ReqSetPrintLimitation();
			// Requests are copied with bMustKey false and responses with true, as in the other
			// converters in this folder.
			new CopyValue().CopyTo(bMustKey: false, array, input, reqSetPrintLimitation);
			return reqSetPrintLimitation;
		}

		public static DevResExtSetPrintLimitation ToResMessage(ResSetPrintLimitation input)
		{
			// The left column names the device type even though here it is the target and the SDK
			// type is the source.
			string[,] array = new string[1, 2]
			{
				{
					"DevResExtSetPrintLimitation.Result",
					"ResSetPrintLimitation.Result"
				}
			};
			DevResExtSetPrintLimitation devResExtSetPrintLimitation = new DevResExtSetPrintLimitation();
			new CopyValue().CopyTo(bMustKey: true, array, input, devResExtSetPrintLimitation);
			return devResExtSetPrintLimitation;
		}
	}
}
