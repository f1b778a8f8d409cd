using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    /// <summary>
    /// Converts confirm requests and responses between the sequence layer and the 4.5 message
    /// layer.
    /// </summary>
    internal class ConfirmParameter 
    {
        public ConfirmParameter() { }

        /// <summary>
        /// Message layer request message generation
        /// </summary>
        /// <param name="input">Sequence layer input parameters</param>
        /// <returns>Message layer request message</returns>
        public static MessagePullBrowser4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(
            SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Rows are destination path then source path; the prefix names the type on each side.
            string[,] pairs = {{"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                                  {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"}, 
                                  {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}};

            var output = new MessagePullBrowser4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            var copyValue = new CopyValue();
            copyValue.CopyTo(true, pairs, input, output);

            return output;
        }

        /// <summary>
        /// Generating a response message sequence I / F layer
        /// </summary>
        /// <param name="input">Response message message layer</param>
        /// <returns>Sequence I / F layer response messages</returns>
        public static SequencePullLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(
            MessagePullBrowser4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Only Result and Item are copied back; other response fields are left at their
            // defaults.
            string[,] pairs = {{"AppResExtConfirm.Result", "ResConfirm.Result"},
                                  {"AppResExtConfirm.Item", "ResConfirm.Item"}};

            var output = new SequencePullLibrary.IF.ResConfirmNS.ResConfirm();

            var copyValue = new CopyValue();
            // Passing false here marks the response direction, unlike the true used in
            // ToReqMessage.
            copyValue.CopyTo(false, pairs, input, output);

            return output;
        }
    }
}
