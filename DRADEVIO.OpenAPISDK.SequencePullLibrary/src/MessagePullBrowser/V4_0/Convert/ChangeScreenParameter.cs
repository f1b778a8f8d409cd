using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    /// <summary>
    ///     Change screen command message analytical section.
    /// </summary>
    internal class ChangeScreenParameter
    {
        #region Constructor

        /// <summary>
        /// Private constructor.
        /// </summary>
        private ChangeScreenParameter()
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
        ///     Change screen command message structure.
        /// </returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a target path in the device message (left) with its source path in
            // the request (right); rows are copied in this order.
            string[,] kp =
            {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Session"                , "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.Screen"                 , "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.PrintSetting"           , "ReqChangeScreen.PrintSetting" },
                { "AppReqExtChangeScreen.URL"                    , "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo"    , "ReqChangeScreen.OptionalMessageInfo" }
            };

            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            // The true flag selects the request direction, copying from the sequence request into
            // the device message; the response converters pass false.
            new CopyValue().CopyTo(true, kp, input, output);

			return output;
        }
    }
}
