/*
 * Converts a confirm request into a MessagePull 2.1 message and converts the 2.1 confirm reply
 * back, both through CopyValue.CopyTo driven by a name table. The request direction passes true as
 * the first argument and the reply direction passes false. In both tables, column 0 names the
 * message-side member and column 1 the sequence-side member, even when the data flows from the
 * message.
 */
using System;
using System.Collections.Generic;

using SequenceV20 = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using SequenceV20Res = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm;
using MessageV20Req = DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using MessageV20Res = DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppResExtConfirmNS.AppResExtConfirm;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter() { }

        /// <summary>
        /// Three rows map the session, the application registration and the items; the returned
        /// message is always a new object.
        /// </summary>
        public static MessageV20Req ToReqMessage(SequenceV20.ReqConfirm input)
        {
            string[,] idElement = new string[3, 2];

            idElement[0, 0] = "AppReqExtConfirm.Session";
            idElement[0, 1] = "ReqConfirm.Session";
            idElement[1, 0] = "AppReqExtConfirm.ApplicationRegistration";
            idElement[1, 1] = "ReqConfirm.ApplicationRegistration";
            idElement[2, 0] = "AppReqExtConfirm.Item";
            idElement[2, 1] = "ReqConfirmNS.Item";

            MessageV20Req reqMessage = new MessageV20Req();
            // CopyValue
            new CopyValue().CopyTo(true, idElement, input, reqMessage);
            return reqMessage;
        }
        /// <summary>
        /// Two rows map Result and Item from the reply into a new ResConfirm that is returned to
        /// the caller.
        /// </summary>
        public static SequenceV20Res ToResSdkIF(MessageV20Res input)
        {
            string[,] idElement = new string[2, 2];

            idElement[0, 0] = "AppResExtConfirm.Result";
            idElement[0, 1] = "ResConfirm.Result";
            idElement[1, 0] = "AppResExtConfirm.Item";
            idElement[1, 1] = "ResConfirm.Item";

            SequenceV20Res resMessage = new SequenceV20Res();
            // CopyValue
            new CopyValue().CopyTo(false, idElement, input, resMessage);
            return resMessage;
        }
    }
}
