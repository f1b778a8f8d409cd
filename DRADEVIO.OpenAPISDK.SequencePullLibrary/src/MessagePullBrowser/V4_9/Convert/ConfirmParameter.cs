/*
 * Converts in both directions for Confirm: an SDK ReqConfirm into the request message, and the
 * response message back into an SDK ResConfirm. Each method fills a fresh output from a table of
 * paired paths through CopyValue.CopyTo, with the flag choosing the direction. Unlike the other
 * converters its constructor is public, though both methods are static.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    using System;
    internal class ConfirmParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// ToReqMessage
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Left entries name message members and right entries name SDK members, in the same
            // layout as the other request tables.
            string[,] table = new string[,]{
                {"AppReqExtConfirm.Session","ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item","ReqConfirmNS.Item"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }

        /// <summary>
        /// ToResSdkIF
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // The table keeps the message-side names on the left even here, where the message is
            // the input; that is why CopyTo gets false below.
            string[,] table = new string[,]{
                {"AppResExtConfirm.Result","ResConfirm.Result"},
                {"AppResExtConfirm.Item","ResConfirm.Item"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm();
            // false reverses the table direction, copying from the left-hand message paths into
            // the right-hand SDK paths, so Result and Item reach the caller.
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }
    }
}
