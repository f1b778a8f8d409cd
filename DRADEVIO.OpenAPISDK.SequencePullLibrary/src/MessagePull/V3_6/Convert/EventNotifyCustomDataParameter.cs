/*
 * Converts a device custom-data notification into the SDK request, and the SDK reply back into the
 * device reply. It uses the same table-driven copy as the other converters. Each method builds a
 * fresh output and names paired "Type.Property" strings to CopyValue with a direction flag: false
 * when the first column names the input, true when it names the output. The two methods share no
 * state.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class EventNotifyCustomDataParameter
    {
        public EventNotifyCustomDataParameter()
        {
        }
        /// <summary>
        /// Converts a custom-data notification. CustomValue is the only field copied besides the
        /// identity fields.
        /// </summary>
        public static IF.ReqNotifyCustomDataNS.ReqNotifyCustomData ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtNotifyCustomDataNS.DevReqExtNotifyCustomData input)
        {
            // The first column names DevReqExtNotifyCustomData, the incoming type, which matches
            // the false flag passed below. Each string must match its property exactly, or the
            // pairing breaks without a build error.
            String[,] rule =
            {
                {"DevReqExtNotifyCustomData.ApplicationRegistration","ReqNotifyCustomData.ApplicationRegistration"},
                {"DevReqExtNotifyCustomData.DeviceInformation","ReqNotifyCustomData.DeviceInformation"},
                {"DevReqExtNotifyCustomData.Session","ReqNotifyCustomData.Session"},
                {"DevReqExtNotifyCustomData.User","ReqNotifyCustomData.User"},
                {"DevReqExtNotifyCustomData.CustomValue","ReqNotifyCustomData.CustomValue"}
            };

            IF.ReqNotifyCustomDataNS.ReqNotifyCustomData output = new IF.ReqNotifyCustomDataNS.ReqNotifyCustomData();
            // A fresh CopyValue is created per call and is not kept after the copy.
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
        /// <summary>
        /// Only Result is returned to the device for a custom-data notification.
        /// </summary>
        public static MessagePull3_6Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData ToResMessage(IF.ResNotifyCustomDataNS.ResNotifyCustomData input)
        {
            // The first column names the outgoing DevResExtNotifyCustomData, the reverse of the
            // request table above.
            String[,] rule =
            {
                {"DevResExtNotifyCustomData.Result","ResNotifyCustomData.Result"}
            };

            MessagePull3_6Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData output = new MessagePull3_6Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
            // Passes true, since the first-column message type is the output here.
            new CopyValue().CopyTo(true, rule, input, output);

            return output;
        }
    }
}
