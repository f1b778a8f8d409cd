/*
 * Converts an SDK change-screen request into an AppReqExtChangeScreen message: an empty message is
 * created, and CopyValue fills it from the input, guided by a table of paired field paths.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtChangeScreenNS;
using ReqChangeScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row holds the message-side path in column 0 and the SDK-side path in column 1,
            // each prefixed with its type name, covering six fields.
            string[,] keyArray = new string[6, 2]
            {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                { "AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"},
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
            };
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            // Copy IF value to Request message.
            CopyValue converter = new CopyValue();
            // The flag is true for this request direction; ConfirmParameter.ToResSdkIF passes
            // false when it copies a response back.
            converter.CopyTo(true, keyArray, input, output);
            return output;
        }
    }
}
