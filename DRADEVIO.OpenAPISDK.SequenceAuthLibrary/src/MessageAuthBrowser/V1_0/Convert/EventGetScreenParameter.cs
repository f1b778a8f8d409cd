/*
 * Converts screen-retrieval data in both directions. ToReqSdkIF turns an incoming
 * DevReqExtGetScreen into the SDK's ReqGetScreen, and ToResMessage turns the SDK's ResGetScreen
 * back into a DevResExtGetScreen. Each builds a property-name table and passes it, the source and
 * a fresh target to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// Eventの取得：パラメータクラス
    /// </summary>
    internal class EventGetScreenParameter
    {
        private EventGetScreenParameter()
        {
        }

        public static IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageAuthBrowser1_0Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // The first column names the message type and the second the SDK type, even though
            // here the message is the source.
            string[,] convertTable = new string[,]
			{
				{
					"DevReqExtGetScreen.ApplicationRegistration",
					"ReqGetScreen.ApplicationRegistration"
				},
				{
					"DevReqExtGetScreen.DeviceInformation",
					"ReqGetScreen.DeviceInformation"
				},
				{
					"DevReqExtGetScreen.EventInfo",
					"ReqGetScreen.EventInfo"
				},
				{
					"DevReqExtGetScreen.Langcode",
					"ReqGetScreen.Langcode"
				}
			};
            IF.ReqGetScreenNS.ReqGetScreen reqGetScreen = new IF.ReqGetScreenNS.ReqGetScreen();
            // False is passed in this message-to-SDK direction, unlike the true used in
            // ToResMessage.
            new CopyValue().CopyTo(false, convertTable, input, reqGetScreen);
            return reqGetScreen;
        }

        public static MessageAuthBrowser1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(IF.ResGetScreenNS.ResGetScreen input)
        {
            // Same column order as above: the DevResExtGetScreen path comes first and the
            // ResGetScreen path second, covering Result and Screen.
            string[,] convertTable = new string[,]
			{
				{
					"DevResExtGetScreen.Result",
					"ResGetScreen.Result"
				},
				{
					"DevResExtGetScreen.Screen",
					"ResGetScreen.Screen"
				}
			};
            MessageAuthBrowser1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen devResExtGetScreen = new MessageAuthBrowser1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            new CopyValue().CopyTo(true, convertTable, input, devResExtGetScreen);
            return devResExtGetScreen;
        }
    }
}
