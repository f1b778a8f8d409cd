/*
 * Converts a DevReqExtDeleteObject message into the SDK's ReqDeleteObject, and converts the SDK's
 * ResDeleteObject back into a DevResExtDeleteObject message. Each method fills a new output
 * through CopyValue.CopyTo using a table of same-named member pairs.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        {
        }
        public static IF.ReqDeleteObjectNS.ReqDeleteObject ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtDeleteObjectNS.DevReqExtDeleteObject input)
        {
            // There are six rows with the input member first. Besides the registration, device,
            // session and user members, DirectoryNode and PrintObjectSetting are listed.
            String[,] rule =
            {
                {"DevReqExtDeleteObject.ApplicationRegistration","ReqDeleteObject.ApplicationRegistration"},
                {"DevReqExtDeleteObject.DeviceInformation","ReqDeleteObject.DeviceInformation"},
                {"DevReqExtDeleteObject.Session","ReqDeleteObject.Session"},
                {"DevReqExtDeleteObject.User","ReqDeleteObject.User"},
                {"DevReqExtDeleteObject.DirectoryNode","ReqDeleteObject.DirectoryNode"},
                {"DevReqExtDeleteObject.PrintObjectSetting","ReqDeleteObject.PrintObjectSetting"}
            };

            IF.ReqDeleteObjectNS.ReqDeleteObject output = new IF.ReqDeleteObjectNS.ReqDeleteObject();
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
        public static MessagePull3_6Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject ToResMessage(IF.ResDeleteObjectNS.ResDeleteObject input)
        {
            // This one-row table names only Result. The message type is in the first column, which
            // matches the true flag passed below.
            String[,] rule =
            {
                {"DevResExtDeleteObject.Result","ResDeleteObject.Result"}
            };

            MessagePull3_6Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject output = new MessagePull3_6Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
            new CopyValue().CopyTo(true, rule, input, output);

            return output;
        }
    }
}
