/*
 * Converts the custom-data notification in both directions. ToReqSdkIF maps five members of
 * DevReqExtNotifyCustomData onto a new ReqNotifyCustomData, and ToResMessage maps Result back onto
 * a new DevResExtNotifyCustomData. Both use CopyValue.CopyTo, passing false for the request and
 * true for the response.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class EventNotifyCustomDataParameter
    {
        public EventNotifyCustomDataParameter()
        {
        }

        public static IF.ReqNotifyCustomDataNS.ReqNotifyCustomData ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtNotifyCustomDataNS.DevReqExtNotifyCustomData input)
        {
            // CustomValue is the row specific to this request, and the authenticate request table
            // also names it. The other four rows are the common registration, device, session and
            // user members.
            string[,] CopySet =
            {
                {"DevReqExtNotifyCustomData.ApplicationRegistration", "ReqNotifyCustomData.ApplicationRegistration"},
                {"DevReqExtNotifyCustomData.DeviceInformation", "ReqNotifyCustomData.DeviceInformation"},
                {"DevReqExtNotifyCustomData.Session",           "ReqNotifyCustomData.Session"},
                {"DevReqExtNotifyCustomData.User",              "ReqNotifyCustomData.User"},
                {"DevReqExtNotifyCustomData.CustomValue",       "ReqNotifyCustomData.CustomValue"}
            };

            IF.ReqNotifyCustomDataNS.ReqNotifyCustomData output = new IF.ReqNotifyCustomDataNS.ReqNotifyCustomData();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }

        public static MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData ToResMessage(IF.ResNotifyCustomDataNS.ResNotifyCustomData input)
        {
            // Only Result is mapped, as in the delete-object response, with the output type's path
            // in the first column.
            string[,] CopySet =
            {
                {"DevResExtNotifyCustomData.Result",            "ResNotifyCustomData.Result"}
            };

            MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData output = new MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(true, CopySet, input, output);

            return (output);
        }
    }
}
