/*
 * Builds the 4.13 AppReqExtStartJob request from a SequencePull ReqStartPrintJob by passing a
 * table of property paths and both objects to CopyValue.CopyTo. The private constructor leaves the
 * static ToReqMessage as the only entry point.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
    internal class StartPrintJobParameter
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        private StartPrintJobParameter()
        {
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// StartPrintJob メッセージ要求作成
        /// </summary>
        /// <remarks></remarks>
        public static AppReqExtStartJob ToReqMessage(ReqStartPrintJob input)
        {
            // Five rows pair each output path (column 0) with its input path (column 1), covering
            // registration, session, user, start-job type and print settings; a sixth row would
            // need new string[6, 2].
            string[,] ar1 = new string[5, 2];
            ar1[0, 0] = "AppReqExtStartJob.ApplicationRegistration";
            ar1[0, 1] = "ReqStartPrintJob.ApplicationRegistration";
            ar1[1, 0] = "AppReqExtStartJob.Session";
            ar1[1, 1] = "ReqStartPrintJob.Session";
            ar1[2, 0] = "AppReqExtStartJob.User";
            ar1[2, 1] = "ReqStartPrintJob.User";
            ar1[3, 0] = "AppReqExtStartJob.StartJobType";
            ar1[3, 1] = "ReqStartPrintJob.StartJobType";
            ar1[4, 0] = "AppReqExtStartJob.PrintSetting";
            ar1[4, 1] = "ReqStartPrintJob.PrintSetting";

            var output = new AppReqExtStartJob();
            new CopyValue().CopyTo(true, ar1, input, output);

            return output;
        }

        #endregion
    }
}
