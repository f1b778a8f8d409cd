/*
 * Builds the change-screen request message from an SDK ReqChangeScreen by handing a table of
 * paired member paths to CopyValue.CopyTo. The private constructor means the class is used only
 * through its static method.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    using System;
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// ToReqMessage
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a message-side path (left) with the SDK path it is filled from
            // (right); all six members keep the same name on both sides.
            string[,] table = new string[,] {
                {"AppReqExtChangeScreen.ApplicationRegistration","ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Session","ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.Screen","ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.PrintSetting","ReqChangeScreen.PrintSetting"},
                {"AppReqExtChangeScreen.URL","ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // The true flag goes with copying from the right-hand (SDK) names into the left-hand
            // (message) names; ConfirmParameter.ToResSdkIF passes false for the reverse direction.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }
    }
}
