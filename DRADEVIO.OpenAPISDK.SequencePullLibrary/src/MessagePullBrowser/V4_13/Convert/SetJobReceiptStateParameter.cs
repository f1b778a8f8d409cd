/*
 * Builds the 4.13 AppReqExtSetJobReceiptState request from a SequencePull ReqSetJobReceiptState by
 * handing a table of property paths and both objects to CopyValue.CopyTo. The private constructor
 * leaves the static ToReqMessage as the only entry point.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
    internal class SetJobReceiptStateParameter
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// SetJobReceiptState メッセージ要求作成
        /// </summary>
        /// <remarks></remarks>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // Column 0 is the path on the output request and column 1 the matching path on the
            // input. Adding a mapped field means adding a row and growing the first dimension to
            // match, or the new index is out of range.
            string[,] ar1 = new string[3, 2];
            ar1[0, 0] = "AppReqExtSetJobReceiptState.ApplicationRegistration";
            ar1[0, 1] = "ReqSetJobReceiptState.ApplicationRegistration";
            ar1[1, 0] = "AppReqExtSetJobReceiptState.Session";
            ar1[1, 1] = "ReqSetJobReceiptState.Session";
            ar1[2, 0] = "AppReqExtSetJobReceiptState.StartKeyState";
            ar1[2, 1] = "ReqSetJobReceiptState.StartKeyState";

            var output = new AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, ar1, input, output);

            return output;
        }
        #endregion
    }
}
