/*
 * Converts between the SDK confirm types and the MessagePullBrowser 3.6 confirm messages, in both
 * directions. Each direction builds a table of property-path pairs, creates an empty target and
 * passes both, with the source, to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class ConfirmParameter
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// Convert to Message
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Maps Session, ApplicationRegistration and Item from the SDK request onto the 3.6
            // message, first column being the message side.
            string[,] alist = { 
                 { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                 { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                 { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
             };
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output
                = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, alist, input, output);
            return output;
        }

        /// <summary>
        /// Used on the reply: copies Result and Item from the device response into a new SDK
        /// ResConfirm.
        /// </summary>
        public static ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            string[,] alist = { 
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };
            ResConfirm output = new ResConfirm();
            // Passes false, where the request conversions pass true; the first column here names
            // the message side as the source.
            new CopyValue().CopyTo(false, alist, input, output);
            return output;
        }
    }
}
