/*
 * Translates a screen-data notification between the 4_13 message-pull types and the SDK interface
 * types. ToReqSdkIF turns the incoming device request into the SDK request, and ToResMessage turns
 * the SDK response back into the 4_13 response. Each direction builds a table of property-name
 * pairs and passes it, with both objects, to CopyValue.CopyTo, so the table decides which members
 * cross over.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so the class is used through its static
        /// methods.
        /// </summary>
        private EventNotifyScreenDataParameter() { }

        public static IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // Each row pairs a name rooted at the input type with a name rooted at the output
            // type. Six members, from ApplicationRegistration to ControlValueList, are listed.
            string[,] theConvertPropertyList = new string[,]
                {	
                    {"DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"},
                    {"DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation"},
                    {"DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session"},
                    {"DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User"},
                    {"DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
                    {"DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"}
                };

            SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData output = new IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();

            CopyValue converter = new CopyValue();
            converter.CopyTo(false, theConvertPropertyList, input, output);

            return output;
        }

        public static MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(SequencePullLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            string[,] theConvertPropertyList = new string[,]
                {	
                    {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"}
                };

            MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData output = new MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

            CopyValue converter = new CopyValue();
            converter.CopyTo(true, theConvertPropertyList, input, output);

            return output;
        }
    }
}
