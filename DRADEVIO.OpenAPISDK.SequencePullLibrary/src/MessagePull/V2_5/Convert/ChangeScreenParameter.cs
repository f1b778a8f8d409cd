/*
 * Builds a 2.5 change-screen request message from the kit's change-screen request. It copies the
 * application registration, screen and optional message members by path through CopyValue.
 */
using AppReqExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.AppReqExtChangeScreenNS;
using ReqChangeScreenNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert {
    internal class ChangeScreenParameter {
        /// <summary>
        /// Private, so the class is used only through its static method.
        /// </summary>
        private ChangeScreenParameter() {
        }

        #region Request
        public static AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(
           ReqChangeScreenNS.ReqChangeScreen input
            ) {
            // Each row pairs a member path on the message type with the matching member path on
            // the kit type. Members not listed here are left at their defaults in the new message.
            string[,] keyPairs = new string[,]{
                    { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                    { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                    { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
                };

            AppReqExtChangeScreenNS.AppReqExtChangeScreen output
                = new AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            CopyValue convert = new CopyValue();
            // true is passed when converting a request; ConfirmParameter passes false when
            // converting a response.
            convert.CopyTo(true, keyPairs, input, output);


            return output;
        }

        #endregion
    }
}
