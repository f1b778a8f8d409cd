/*
 * Converts confirm requests and responses between the SDK types and the 2.0 message-library types.
 * Each static method builds a path table, creates an empty target and passes both to CopyValue.
 * The flag is true when copying SDK to message and false when copying message to SDK. The private
 * constructor leaves the static methods as the only way in. Sequence.Confirm calls ToReqMessage
 * before sending and ToResSdkIF only after a reply whose status is "1".
 */
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using MsgIF = DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.AppReqExtConfirmNS;
using SdkIF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert {
    /// <summary>
    /// Convert class.
    /// </summary>
    internal class ConfirmParameter {
        /// <summary>
        /// constructor
        /// </summary>
        private ConfirmParameter() {
        }

        #region ToSdkIF
        /// <summary>
        /// Convert ReqConfirm to AppReqExtConfirm.
        /// </summary>
        /// <param name="input">ReqConfirm.</param>
        /// <returns>AppReqExtConfirm.</returns>
        public static MsgIF.AppReqExtConfirm ToReqMessage(SdkIF.ReqConfirm input) {
            // Each row pairs a message-library path with an SDK path. Only these three members are
            // copied here; FunctionVersion is set afterwards by the caller.
            string[,] copyParameter = new string[,] { 
                {"AppReqExtConfirm.Session","ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item","ReqConfirmNS.Item"}
            };

            MsgIF.AppReqExtConfirm output = new MsgIF.AppReqExtConfirm();
            new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert.CopyValue().CopyTo(true, copyParameter, input, output);
            return output;
        }
        #endregion

        #region ToMessageIF
        /// <summary>
        /// Convert AppResExtConfirm to ResConfirm.
        /// </summary>
        /// <param name="input">AppResExtConfirm.</param>
        /// <returns>ResConfirm.</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input) {
            // Only Result and Item are mapped back; the first column now names the source, since
            // this direction uses false.
            string[,] copyParameter = new string[,] { 
                {"AppResExtConfirm.Result","ResConfirm.Result"},
                {"AppResExtConfirm.Item","ResConfirm.Item"}
            };

            ResConfirm output = new ResConfirm();
            new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert.CopyValue().CopyTo(false, copyParameter, input, output);
            return output;
        }
        #endregion
    }
}
