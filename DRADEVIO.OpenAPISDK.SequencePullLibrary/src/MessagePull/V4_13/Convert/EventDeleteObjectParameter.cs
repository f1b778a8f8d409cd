/*
 * Converts the delete-object exchange. ToReqSdkIF maps six members of DevReqExtDeleteObject onto a
 * new ReqDeleteObject, and ToResMessage maps only Result from ResDeleteObject onto a new
 * DevResExtDeleteObject. Both hand the copying to CopyValue.CopyTo, differing only in the flag
 * passed and in which table column holds the input type.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        {
        }

        public static IF.ReqDeleteObjectNS.ReqDeleteObject ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtDeleteObjectNS.DevReqExtDeleteObject input)
        {
            // Each row maps a member to the same-named member on the output. DirectoryNode and
            // PrintObjectSetting are the rows specific to this request; the other four are the
            // common registration, device, session and user members.
            string[,] CopySet =
            {
                {"DevReqExtDeleteObject.ApplicationRegistration",    "ReqDeleteObject.ApplicationRegistration"},
                {"DevReqExtDeleteObject.DeviceInformation",     "ReqDeleteObject.DeviceInformation"},
                {"DevReqExtDeleteObject.Session",               "ReqDeleteObject.Session"},
                {"DevReqExtDeleteObject.User",                  "ReqDeleteObject.User"},
                {"DevReqExtDeleteObject.DirectoryNode",         "ReqDeleteObject.DirectoryNode"},
                {"DevReqExtDeleteObject.PrintObjectSetting",    "ReqDeleteObject.PrintObjectSetting"}
            };

            IF.ReqDeleteObjectNS.ReqDeleteObject output = new IF.ReqDeleteObjectNS.ReqDeleteObject();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }

        public static MessagePull4_13Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject ToResMessage(IF.ResDeleteObjectNS.ResDeleteObject input)
        {
            // A one-row table: Result is the only member this response mapping names, with the
            // output type's path first.
            string[,] CopySet =
            {
                {"DevResExtDeleteObject.Result",                "ResDeleteObject.Result"}
            };

            MessagePull4_13Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject output = new MessagePull4_13Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(true, CopySet, input, output);

            return (output);
        }
    }
}
