/*
 * Converts the screen-data notification between the device message types and the SDK interface
 * types, in both directions, by passing a table of paired member paths to CopyValue.CopyTo.
 * ToReqSdkIF turns an incoming device request into the SDK request, and ToResMessage turns the SDK
 * response back into the device response. Each call builds a fresh target and shares no state.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtNotifyScreenDataNS;

using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtNotifyScreenDataNS;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
	internal class EventNotifyScreenDataParameter
	{
		/// <summary>
		/// Private, so the class is reached only through its static methods.
		/// </summary>
		private EventNotifyScreenDataParameter()
		{
		}

		public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
		{
			// Each row pairs a device-message member path with the matching SDK path, and in both
			// tables of this class the device type sits in the left column.
			string[,] array = new string[6, 2]
			{
				{
					"DevReqExtNotifyScreenData.ApplicationRegistration",
					"ReqNotifyScreenData.ApplicationRegistration"
				},
				{
					"DevReqExtNotifyScreenData.DeviceInformation",
					"ReqNotifyScreenData.DeviceInformation"
				},
				{
					"DevReqExtNotifyScreenData.Session",
					"ReqNotifyScreenData.Session"
				},
				{
					"DevReqExtNotifyScreenData.User",
					"ReqNotifyScreenData.User"
				},
				{
					"DevReqExtNotifyScreenData.Screen",
					"ReqNotifyScreenData.Screen"
				},
				{
					"DevReqExtNotifyScreenData.ControlValueList",
					"ReqNotifyScreenData.ControlValueList"
				}
			};
			ReqNotifyScreenData reqNotifyScreenData = new ReqNotifyScreenData();
			new CopyValue().CopyTo(bMustKey: false, array, input, reqNotifyScreenData);
			return reqNotifyScreenData;
		}

		public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
		{
			string[,] array = new string[1, 2]
			{
				{
					"DevResExtNotifyScreenData.Result",
					"ResNotifyScreenData.Result"
				}
			};
			DevResExtNotifyScreenData devResExtNotifyScreenData = new DevResExtNotifyScreenData();
			new CopyValue().CopyTo(bMustKey: true, array, input, devResExtNotifyScreenData);
			return devResExtNotifyScreenData;
		}
	}
}
