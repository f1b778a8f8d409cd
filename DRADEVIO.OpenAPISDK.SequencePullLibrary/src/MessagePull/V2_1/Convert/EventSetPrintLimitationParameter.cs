/*
 * Maps a set-print-limitation request from the MessagePull 2.1 message into the SDK interface
 * type, and maps the SDK response back into a message, each time through a path table passed to
 * CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
	internal class EventSetPrintLimitationParameter
	{
		public EventSetPrintLimitationParameter()
		{
		}

		public static ReqSetPrintLimitation ToReqSdkIF(DevReqExtSetPrintLimitation input)
		{
			string[,] item =
			{
				{"DevReqExtSetPrintLimitation.ApplicationRegistration",    "ReqSetPrintLimitation.ApplicationRegistration"},
				{"DevReqExtSetPrintLimitation.DeviceInformation",          "ReqSetPrintLimitation.DeviceInformation"},
				{"DevReqExtSetPrintLimitation.Session",                    "ReqSetPrintLimitation.Session"},
				{"DevReqExtSetPrintLimitation.User",                       "ReqSetPrintLimitation.User"},
				{"DevReqExtSetPrintLimitation.PrintLimitation",            "ReqSetPrintLimitation.PrintLimitation"}
			};
			var output = new ReqSetPrintLimitation();
			// The flag is false in the request direction, where the input is the type named in the
			// left column of the table.
			new CopyValue().CopyTo(false, item, input, output);
			return output;
		}

		public static DevResExtSetPrintLimitation ToResMessage(ResSetPrintLimitation input)
		{
			string[,] item =
			{
				{"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
			};
			var output = new DevResExtSetPrintLimitation();
			// The flag is true here, where the input is the right-column type; the table pairs
			// only Result for the response.
			new CopyValue().CopyTo(true, item, input, output);
			return output;
		}
	}
}
