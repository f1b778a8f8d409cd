/*
 * Converts the get-screen exchange between the device message types and the SDK types, with one
 * static method per direction. Each hands a member-path table, the input and a new output to
 * CopyValue.CopyTo, passing false for the request and true for the response.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        public static IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // EventInfo is the row specific to this request. The other five are the common
            // registration, device, session, user and Langcode members.
            string[,] CopySet =
            {
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation",    "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session",              "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User",                 "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo",            "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode",             "ReqGetScreen.Langcode"}
            };

            IF.ReqGetScreenNS.ReqGetScreen output = new IF.ReqGetScreenNS.ReqGetScreen();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }

        public static MessagePull4_13Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(IF.ResGetScreenNS.ResGetScreen input)
        {
            // Four rows. PreCheck and LoginFromAuthDevice appear in no other table in these files,
            // so they are the rows to check if the screen response types change.
            string[,] CopySet =
            {
                {"DevResExtGetScreen.Result",                   "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen",                   "ResGetScreen.Screen"},
                {"DevResExtGetScreen.PreCheck",                 "ResGetScreen.PreCheck"},
                {"DevResExtGetScreen.LoginFromAuthDevice",      "ResGetScreen.LoginFromAuthDevice"}
            };

            MessagePull4_13Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new MessagePull4_13Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(true, CopySet, input, output);

            return (output);
        }
    }
}
