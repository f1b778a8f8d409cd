/*
 * Converts the device's GetScreen request into the SDK request, and the SDK reply back into the
 * device message. Each direction hands CopyValue a table of paired "Type.Property" names, a
 * direction flag and the two objects. The two methods share no state, and each returns a newly
 * built output object.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }
        /// <summary>
        /// Converts a screen request. EventInfo carries the device event that prompted the request.
        /// </summary>
        public static IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Each row pairs a DevReqExtGetScreen property with the ReqGetScreen property of the
            // same name, and a field left out of this table is never named to CopyValue.
            String[,] rule =
            {
                {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User","ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
            };

            IF.ReqGetScreenNS.ReqGetScreen output = new IF.ReqGetScreenNS.ReqGetScreen();
            // Passes false because this table's first column names the input type. The reply
            // method below flips both the column roles and the flag.
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
        public static MessagePull3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(IF.ResGetScreenNS.ResGetScreen input)
        {
            // The screen reply sends Result, Screen and PreCheck back to the device.
            String[,] rule =
            {
                {"DevResExtGetScreen.Result","ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen","ResGetScreen.Screen"},
                {"DevResExtGetScreen.PreCheck","ResGetScreen.PreCheck"}
            };

            // A new message is created on every call, so no earlier reply is reused.
            MessagePull3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new MessagePull3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            // Passes true for the reply direction, as in the other converters.
            new CopyValue().CopyTo(true, rule, input, output);

            return output;
        }
    }
}
