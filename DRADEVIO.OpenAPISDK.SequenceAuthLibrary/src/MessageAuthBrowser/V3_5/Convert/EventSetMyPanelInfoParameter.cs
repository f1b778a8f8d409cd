/*
 * Converts the set-my-panel exchange between device messages and SDK types. ToReqSdkIF copies five
 * request members into a new SDK request, and ToResMessage copies the SDK result into a new device
 * response. Both pass a path table built on each call to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    class EventSetMyPanelInfoParameter
    {
        private EventSetMyPanelInfoParameter() { }
        public static ReqSetMyPanelInfo ToReqSdkIF(DevReqExtSetMyPanelInfo input)
        {
            // Each row pairs a device request path with the SDK request path of the same member
            // name; a new member needs both halves of its pair filled in.
            string[,] ParameterTable = new string[,]
            {
            {"DevReqExtSetMyPanelInfo.ApplicationRegistration",               "ReqSetMyPanelInfo.ApplicationRegistration"},
            {"DevReqExtSetMyPanelInfo.DeviceInformation",                     "ReqSetMyPanelInfo.DeviceInformation"},
            {"DevReqExtSetMyPanelInfo.User",                                  "ReqSetMyPanelInfo.User"},
            {"DevReqExtSetMyPanelInfo.Langcode",                              "ReqSetMyPanelInfo.Langcode"},
            {"DevReqExtSetMyPanelInfo.MyPanelInfo",                           "ReqSetMyPanelInfo.MyPanelInfo"},
            };
            ReqSetMyPanelInfo retObj = new ReqSetMyPanelInfo();
            // False for the device-to-SDK direction; ToResMessage below passes true.
            new CopyValue().CopyTo(false, ParameterTable, input, retObj);
            return retObj;
        }

        public static DevResExtSetMyPanelInfo ToResMessage(ResSetMyPanelInfo input)
        {
            // Only Result flows back to the device response.
            string[,] ParameterTable = new string[,]
            {
            {"DevResExtSetMyPanelInfo.Result",                  "ResSetMyPanelInfo.Result"},
            };

            DevResExtSetMyPanelInfo retobj = new DevResExtSetMyPanelInfo();
            new CopyValue().CopyTo(true, ParameterTable, input, retobj);
            return retobj;
        }
    }
}
