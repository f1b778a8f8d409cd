/*
 * Builds the close-application request message from an SDK ReqCloseApplication through a path
 * table given to CopyValue.CopyTo. It only has a static method, since the constructor is private.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    using System;
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// ToReqMessage
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only registration and session are mapped, so a close request carries no other SDK
            // fields into the message.
            string[,] table = new string[,] {
                {"AppReqExtCloseApplication.ApplicationRegistration","ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session","ReqCloseApplication.Session"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            // true selects copying from the SDK (right-hand) paths into the message (left-hand)
            // paths, as in the other request converters.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }
    }
}
