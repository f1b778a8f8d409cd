/*
 * Converts SetMyPanelInfo objects: the incoming message's five members go into a new SDK request,
 * and the SDK response's Result goes into a new outgoing message. Each direction uses
 * CopyValue.CopyTo with a table built per call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    internal class EventSetMyPanelInfoParameter
    {
        /// <summary>
        /// Private constructor; both members are static.
        /// </summary>
        private EventSetMyPanelInfoParameter()
        {
        }

        public static ReqSetMyPanelInfo ToReqSdkIF(DevReqExtSetMyPanelInfo input)
        {
            // The path strings are not checked by the compiler, so a renamed member on either type
            // needs its text updated here, and the declared 5 must match the rows.
            string[,] table = new string[5, 2] { 
                {"DevReqExtSetMyPanelInfo.ApplicationRegistration", "ReqSetMyPanelInfo.ApplicationRegistration"} 
                ,{"DevReqExtSetMyPanelInfo.DeviceInformation", "ReqSetMyPanelInfo.DeviceInformation"} 
                ,{"DevReqExtSetMyPanelInfo.User", "ReqSetMyPanelInfo.User"} 
                ,{"DevReqExtSetMyPanelInfo.Langcode", "ReqSetMyPanelInfo.Langcode"} 
                ,{"DevReqExtSetMyPanelInfo.MyPanelInfo", "ReqSetMyPanelInfo.MyPanelInfo"} 
            };
            ReqSetMyPanelInfo output = new ReqSetMyPanelInfo();
            new CopyValue().CopyTo(false, table, input, output);
            return output;

        }
        public static DevResExtSetMyPanelInfo ToResMessage(ResSetMyPanelInfo input)
        {
            string[,] table = new string[1, 2] { 
                {"DevResExtSetMyPanelInfo.Result", "ResSetMyPanelInfo.Result"} 
            };
            DevResExtSetMyPanelInfo output = new DevResExtSetMyPanelInfo();
            // True, since the first column names the output type here.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }
    }
}
