/*
 * Converts an SDK ReqCloseApplication into a MessagePullBrowser 3.6 AppReqExtCloseApplication. It
 * uses the same property-path table and CopyValue.CopyTo approach as the other request converters,
 * and only the static method is reachable.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// Private Constructor
        /// </summary>
        private CloseApplicationParameter()
        {

        }

        /// <summary>
        /// Convert to Message
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // Just two properties are named, ApplicationRegistration and Session, with the same
            // name on each side.
            string[,] alist = {
                 { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                 { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
             };
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            new CopyValue().CopyTo(true, alist, input, output);

            return output;
        }
    }
}
