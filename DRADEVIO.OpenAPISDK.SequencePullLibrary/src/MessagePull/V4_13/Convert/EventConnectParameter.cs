/*
 * Maps the connect exchange between the device message types and the SDK types. The request
 * direction lists three members and the response direction two. Each direction goes through
 * CopyValue.CopyTo with a path table built on every call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        public static IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // There is no Session row. The only other request or report table without one is the
            // close-screen report. Session appears instead in this file's response table.
            string[,] CopySet =
            {
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation",  "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode",           "ReqConnect.Langcode"}
            };

            IF.ReqConnectNS.ReqConnect output = new IF.ReqConnectNS.ReqConnect();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }

        public static MessagePull4_13Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(IF.ResConnectNS.ResConnect input)
        {
            string[,] CopySet =
            {
                {"DevResExtConnect.Result",             "ResConnect.Result"},
                {"DevResExtConnect.Session",            "ResConnect.Session"}
            };

            MessagePull4_13Library.IF.DevResExtConnectNS.DevResExtConnect output = new MessagePull4_13Library.IF.DevResExtConnectNS.DevResExtConnect();

            CopyValue cpv = new CopyValue();
            // Passes true with a table whose first column is the output type, the same pairing as
            // every other ToResMessage.
            cpv.CopyTo(true, CopySet, input, output);

            return (output);
        }
    }
}
