/*
 * Converts start-job data between MessagePull 2.1 messages and SDK interface types using path
 * tables and CopyValue.CopyTo. The request table pairs ten properties, among them DirectoryNode,
 * FileName and theSignedForm, for a new ReqStartJob. The response table pairs Result, Message and
 * PrintObjectSetting for a new DevResExtStartJob.
 */
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
	internal class EventStartJobParameter
	{
		public EventStartJobParameter()
		{
		}

		public static ReqStartJob ToReqSdkIF(DevReqExtStartJob input)
		{
			// Each row pairs a message-side path on the left with the SDK-side path of the same
			// property name on the right; the rows are the properties handed to CopyTo for this
			// conversion.
			string[,] item =
			{
				{"DevReqExtStartJob.ApplicationRegistration",		"ReqStartJob.ApplicationRegistration"},
				{"DevReqExtStartJob.DeviceInformation",		        "ReqStartJob.DeviceInformation"},
				{"DevReqExtStartJob.DirectoryNode",		            "ReqStartJob.DirectoryNode"},
				{"DevReqExtStartJob.Session",		                "ReqStartJob.Session"},
				{"DevReqExtStartJob.User",		                    "ReqStartJob.User"},
				{"DevReqExtStartJob.PrintSetting",		            "ReqStartJob.PrintSetting"},
				{"DevReqExtStartJob.PrintObjectSetting",		    "ReqStartJob.PrintObjectSetting"},
				{"DevReqExtStartJob.CustomSetting",		            "ReqStartJob.CustomSetting"},
				{"DevReqExtStartJob.FileName",		                "ReqStartJob.FileName"},
				{"DevReqExtStartJob.theSignedForm",		            "ReqStartJob.theSignedForm"}
			};
			var output = new ReqStartJob();
            new CopyValue().CopyTo(false, item, input, output);
            return output;
		}

		public static DevResExtStartJob ToResMessage(ResStartJob input)
		{
			// PrintObjectSetting also appears in the request table, so it is listed for both
			// directions.
			string[,] item =
			{
				{"DevResExtStartJob.Result",			"ResStartJob.Result"},
				{"DevResExtStartJob.Message",			"ResStartJob.Message"},
				{"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
			};
			var output = new DevResExtStartJob();
			new CopyValue().CopyTo(true, item, input, output);
			return output;
		}
	}
}
