/*
 * Converts confirm data between the kit and the 2.5 message types. Requests are built from the
 * kit's session, registration and item members, and responses are read back through their result
 * and item members. Both directions fill a fresh object by running string path pairs through
 * CopyValue.CopyTo.
 */
using AppReqExtConfirmNS = DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.AppReqExtConfirmNS;
using ReqConfirmNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;

using AppResExtConfirmNS = DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.AppResExtConfirmNS;
using ResConfirmNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert {
    internal class ConfirmParameter {
        public ConfirmParameter() {
        }

        #region Request
        public static AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(
             ReqConfirmNS.ReqConfirm input
            ) {
            // Rows map the message member paths, on the left, to the kit request paths they are
            // filled from.
            string[,] keyPairs = new string[,]{
                    { "AppReqExtConfirm.Session", "ReqConfirm.Session"},
                    { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                    { "AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                };

            AppReqExtConfirmNS.AppReqExtConfirm output
                = new AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue convert = new CopyValue();
            convert.CopyTo(true, keyPairs, input, output);


            return output;
        }
        #endregion

        #region Response
        public static ResConfirmNS.ResConfirm ToResSdkIF(
           AppResExtConfirmNS.AppResExtConfirm input) {
            // Only Result and Item are carried back to the kit response; any other response member
            // keeps its default value.
            string[,] keyPairs = new string[,]{
                    { "AppResExtConfirm.Result", "ResConfirm.Result"},
                    { "AppResExtConfirm.Item", "ResConfirm.Item"},
                };

            ResConfirmNS.ResConfirm output
                = new ResConfirmNS.ResConfirm();

            CopyValue convert = new CopyValue();
            // false selects the response direction, as opposed to the true used when building
            // requests.
            convert.CopyTo(false, keyPairs, input, output);


            return output;
        }

        #endregion
    }
}
