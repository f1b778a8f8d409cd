/*
 * Converts an SDK ReqChangeScreen into a MessagePullBrowser 3.6 AppReqExtChangeScreen. The class
 * has only a private constructor, so its static ToReqMessage is the entry point. ToReqMessage
 * builds a table of property-path pairs, creates an empty message and hands both, with the input,
 * to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// Private Constructor
        /// </summary>
        private ChangeScreenParameter()
        {

        }

        /// <summary>
        /// Convert to Message
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a path on the 3.6 message (first column) with the ReqChangeScreen
            // path it comes from (second column). This table is the only place the method names
            // the properties to convert.
            string[,] alist = {
                 { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                 { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                 { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                 { "AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting" },
                 { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                 { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
             };
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // CopyTo gets true here, as in the other request conversions, while
            // ConfirmParameter.ToResSdkIF passes false; output is returned as CopyTo left it.
            new CopyValue().CopyTo(true, alist, input, output);

            return output;
        }
    }
}
