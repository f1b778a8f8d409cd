/*
 * Converts the set-my-panel-info event between the 2.1 message types and the SDK interface types.
 * Each method fills a table of paired dotted paths, with the message side in column 0 and the SDK
 * side in column 1. It then lets CopyValue.CopyTo fill a new output object from the input.
 * ToReqSdkIF maps five request fields and ToResMessage maps only Result back.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
	internal class EventSetMyPanelInfoParameter
	{
		/// <summary>
		/// Private constructor, so only the static methods are used.
		/// </summary>
		private EventSetMyPanelInfoParameter()
		{
		}
		public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtSetMyPanelInfoNS.DevReqExtSetMyPanelInfo input)
		{
			// Five rows, indexes 0 to 4. Adding a pair requires raising this size.
			string[,] param = new string[5,2];
			param[0,0] = "DevReqExtSetMyPanelInfo.ApplicationRegistration";
			param[0,1] = "ReqSetMyPanelInfo.ApplicationRegistration";
			param[1,0] = "DevReqExtSetMyPanelInfo.DeviceInformation";
			param[1,1] = "ReqSetMyPanelInfo.DeviceInformation";
			param[2,0] = "DevReqExtSetMyPanelInfo.User";
			param[2,1] = "ReqSetMyPanelInfo.User";
			param[3,0] = "DevReqExtSetMyPanelInfo.Langcode";
			param[3,1] = "ReqSetMyPanelInfo.Langcode";
			param[4,0] = "DevReqExtSetMyPanelInfo.MyPanelInfo";
			param[4,1] = "ReqSetMyPanelInfo.MyPanelInfo";
			DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo();
			// Passes false because the input matches column 0, the message side.
			new CopyValue().CopyTo(false, param, input, output);
			return output;
		}
		public static DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS.ResSetMyPanelInfo input)
		{
			// A one-row table, so Result is the only path handed to CopyTo.
			string[,] param = new string[1,2];
			param[0,0] = "DevResExtSetMyPanelInfo.Result";
			param[0,1] = "ResSetMyPanelInfo.Result";
			DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo output = new DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo();
			// Passes true as the other ToResMessage converters do, because the input matches
			// column 1.
			new CopyValue().CopyTo(true, param, input, output);
			return output;
		}
	}
}
