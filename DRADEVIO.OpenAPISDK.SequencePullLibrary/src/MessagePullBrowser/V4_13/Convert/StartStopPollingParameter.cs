/*
 * Builds the 4.13 AppReqExtStartStopPolling request from a SequencePull ReqStartStopPolling by
 * passing a path table and both objects to CopyValue.CopyTo. The private constructor leaves the
 * static ToReqMessage as the only entry point.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AppReqExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartStopPollingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
    internal class StartStopPollingParameter
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        private StartStopPollingParameter()
        {
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// StartStopPolling メッセージ要求作成
        /// </summary>
        /// <remarks></remarks>
        public static AppReqExtStartStopPolling ToReqMessage(ReqStartStopPolling input)
        {
            // Four rows pair each output path (column 0) with its input path (column 1) for
            // session, registration, scan setting and scan info; the first dimension must equal
            // the row count.
            string[,] ar1 = new string[4, 2];
            ar1[0, 0] = "AppReqExtStartStopPolling.Session";
            ar1[0, 1] = "ReqStartStopPolling.Session";
            ar1[1, 0] = "AppReqExtStartStopPolling.ApplicationRegistration";
            ar1[1, 1] = "ReqStartStopPolling.ApplicationRegistration";
            ar1[2, 0] = "AppReqExtStartStopPolling.StartStopUserDataScanSetting";
            ar1[2, 1] = "ReqStartStopPolling.StartStopUserDataScanSetting";
            ar1[3, 0] = "AppReqExtStartStopPolling.UserDataScanInfo";
            ar1[3, 1] = "ReqStartStopPolling.UserDataScanInfo";

            var output = new AppReqExtStartStopPolling();
            new CopyValue().CopyTo(true, ar1, input, output);

            return output;
        }
        #endregion
    }
}
