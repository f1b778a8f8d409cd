using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
 {
    /// <summary>
    ///     Confirmation of access to in-device account command message analytical section.
    /// </summary>
    internal class ConfirmParameter
    {
        #region Constructor

        /// <summary>
        /// Public constructor.
        /// </summary>
        public ConfirmParameter()
        {
        }

        #endregion Constructor

        /// <summary>
        ///     Converted to message structure from the request parameters of the SEQUENCE.
        /// </summary>
        ///
        /// <param name="input">Request parameter of the SEQUENCE.</param>
        ///
        /// <returns>
        ///     Confirmation of access to in-device account command message structure.
        /// </returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The right-hand path for Item uses the namespace prefix ReqConfirmNS rather than the
            // class name used by the other rows.
            string[,] kp =
            {
                { "AppReqExtConfirm.Session"                , "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item"                   , "ReqConfirmNS.Item" }
            };

            AppReqExtConfirm output = new AppReqExtConfirm();
            // The true flag selects the request direction, from the sequence request into the
            // device message.
            new CopyValue().CopyTo(true, kp, input, output);

            return output;
        }

        /// <summary>
        ///     Converted to response parameters of the SEQUENCE from the message structure.
        /// </summary>
        ///
        /// <param name="input">Confirmation of access to in-device account command message structure.</param>
        ///
        /// <returns>
        ///     Response parameter of the SEQUENCE.
        /// </returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Rows map device response fields (left) to sequence response fields (right): Result
            // and Item only.
            string[,] kp =
            {
                { "AppResExtConfirm.Result","ResConfirm.Result" },
                { "AppResExtConfirm.Item"  , "ResConfirm.Item" }
            };

            ResConfirm output = new ResConfirm();
            // The false flag selects the response direction, the reverse of the request
            // converters.
            new CopyValue().CopyTo(false, kp, input, output);

            return output;
        }
    }
}
