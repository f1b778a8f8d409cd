/*
 * Converts the start-job exchange between device messages and SDK types through CopyValue.CopyTo,
 * using one path table per direction. The request carries the job's settings, file name, signed
 * form and stream into a new ReqStartJob. The response returns Result, Message and
 * PrintObjectSetting to the device.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtStartJobNS;

using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtStartJobNS;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
	internal class EventStartJobParameter
	{
		public EventStartJobParameter()
		{
		}

		public static ReqStartJob ToReqSdkIF(DevReqExtStartJob input)
		{
			// Eleven rows, one per member, each written as the member is named on both types,
			// including the lower-case prefix of theSignedForm.
			string[,] array = new string[11, 2]
			{
				{
					"DevReqExtStartJob.ApplicationRegistration",
					"ReqStartJob.ApplicationRegistration"
				},
				{
					"DevReqExtStartJob.DeviceInformation",
					"ReqStartJob.DeviceInformation"
				},
				{
					"DevReqExtStartJob.DirectoryNode",
					"ReqStartJob.DirectoryNode"
				},
				{
					"DevReqExtStartJob.Session",
					"ReqStartJob.Session"
				},
				{
					"DevReqExtStartJob.User",
					"ReqStartJob.User"
				},
				{
					"DevReqExtStartJob.PrintSetting",
					"ReqStartJob.PrintSetting"
				},
				{
					"DevReqExtStartJob.PrintObjectSetting",
					"ReqStartJob.PrintObjectSetting"
				},
				{
					"DevReqExtStartJob.CustomSetting",
					"ReqStartJob.CustomSetting"
				},
				{
					"DevReqExtStartJob.FileName",
					"ReqStartJob.FileName"
				},
				{
					"DevReqExtStartJob.theSignedForm",
					"ReqStartJob.theSignedForm"
				},
				{
					"DevReqExtStartJob.Stream",
					"ReqStartJob.Stream"
				}
			};
			ReqStartJob reqStartJob = new ReqStartJob();
			new CopyValue().CopyTo(bMustKey: false, array, input, reqStartJob);
			return reqStartJob;
		}

		public static DevResExtStartJob ToResMessage(ResStartJob input)
		{
			// PrintObjectSetting appears in both tables, so the setting goes out with the request
			// and comes back with the response.
			string[,] array = new string[3, 2]
			{
				{
					"DevResExtStartJob.Result",
					"ResStartJob.Result"
				},
				{
					"DevResExtStartJob.Message",
					"ResStartJob.Message"
				},
				{
					"DevResExtStartJob.PrintObjectSetting",
					"ResStartJob.PrintObjectSetting"
				}
			};
			DevResExtStartJob devResExtStartJob = new DevResExtStartJob();
			new CopyValue().CopyTo(bMustKey: true, array, input, devResExtStartJob);
			return devResExtStartJob;
		}
	}
}
