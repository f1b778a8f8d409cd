/*
 * Handles the set-my-panel-info exchange with the browser 3.6 library. ToReqSdkIF copies five
 * request members from the device message into the SDK request, and ToResMessage copies only
 * Result from the SDK response into the device response message. Both use CopyValue.CopyTo on a
 * new instance, passing false toward the SDK type and true toward the library message.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    class EventSetMyPanelInfoParameter
    {
        private EventSetMyPanelInfoParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo ToReqSdkIF(MessageAuthBrowser3_6Library.IF.DevReqExtSetMyPanelInfoNS.DevReqExtSetMyPanelInfo input)
        {
            // Langcode and MyPanelInfo are copied along with the identifying members, under the
            // same member names on both sides.
            string[,] copyList = { 
                { "DevReqExtSetMyPanelInfo.ApplicationRegistration", "ReqSetMyPanelInfo.ApplicationRegistration" },
                { "DevReqExtSetMyPanelInfo.DeviceInformation", "ReqSetMyPanelInfo.DeviceInformation" },
                { "DevReqExtSetMyPanelInfo.User", "ReqSetMyPanelInfo.User" },
                { "DevReqExtSetMyPanelInfo.Langcode", "ReqSetMyPanelInfo.Langcode" },
                { "DevReqExtSetMyPanelInfo.MyPanelInfo", "ReqSetMyPanelInfo.MyPanelInfo" }
                                 };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo retValue = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo();
            new CopyValue().CopyTo(false, copyList, input, retValue);

            return retValue;
        }

        public static MessageAuthBrowser3_6Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS.ResSetMyPanelInfo input)
        {
            // Only Result goes back to the device; other members of the response message stay at
            // their defaults.
            string[,] copyList = { 
                { "DevResExtSetMyPanelInfo.Result", "ResSetMyPanelInfo.Result" },
                                 };

            MessageAuthBrowser3_6Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo retValue = new MessageAuthBrowser3_6Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo();
            new CopyValue().CopyTo(true, copyList, input, retValue);

            return retValue;
        }
    }
}
