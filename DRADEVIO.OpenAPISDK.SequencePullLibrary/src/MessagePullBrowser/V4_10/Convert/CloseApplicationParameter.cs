/*
 * Converts an SDK close-application request into an AppReqExtCloseApplication message by creating
 * an empty message and letting CopyValue fill it from the input using paired field paths.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtCloseApplicationNS;
using ReqCloseApplication = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    internal class CloseApplicationParameter
    {
        private CloseApplicationParameter()
        {
        }

        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // Only the registration and session fields are mapped; each row lists the message-side
            // path first and the SDK-side path second.
            string[,] keyArray = new string[2, 2]
            {
                { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"},
            };
            AppReqExtCloseApplication output = new AppReqExtCloseApplication();
            // Copy IF value to Request message.
            CopyValue converter = new CopyValue();
            converter.CopyTo(true, keyArray, input, output);
            return output;
        }
    }
}
