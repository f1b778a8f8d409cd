using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    /// <summary>
    ///     Closure of application command message analytical section.
    /// </summary>
    internal class CloseApplicationParameter
    {
        #region Constructor

        /// <summary>
        /// Private constructor.
        /// </summary>
        private CloseApplicationParameter()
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
        ///     Closure of application command message structure.
        /// </returns>
        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // Only the application registration and session are copied; nothing else in the
            // request reaches the device message.
            string[,] kp =
            {
                { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                { "AppReqExtCloseApplication.Session"                , "ReqCloseApplication.Session" }
            };

            AppReqExtCloseApplication output = new AppReqExtCloseApplication();
            // The true flag marks this as a request-direction copy, matching the other request
            // converters.
            new CopyValue().CopyTo(true, kp, input, output);

            return output;
        }
    }
}
