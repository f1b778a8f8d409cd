/*
 * Converts a get-log-file request from the SDK type to the MessageJob 3.6 request message, and
 * converts the 3.6 response message back to the SDK response type. Both directions describe the
 * copy as a table of path pairs handed to CopyValue and differ only in which side is the input.
 */
using System.Collections.Generic;

using IFOB = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

using MJ36L = DRADEVIO.OpenAPISDK.MessageJob3_6Library;
using MJ36N = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
    /// <summary>
    /// Static converter only; the private constructor prevents instances.
    /// </summary>
    class GetLogFileParameter
    {
        /********************************************************************************
        * Constructor
        ********************************************************************************/
        #region Constructor
        /// <summary>
        /// renewŸÇrŠvq•A‹Ê‚Lwk
        /// </summary>
        private GetLogFileParameter() { }
        #endregion
        /// <summary>
        /// æžÈž‚šš¦ŸÔ
        /// </summary>
        public static MJ36N.AppReqExtGetLogFileNS.AppReqExtGetLogFile ToReqMessage(
            IFOB.ReqGetLogFileNS.ReqGetLogFile input)
        {

            // In both methods of this class, the first column names paths on the message type and
            // the second names paths on the SDK type.
            string[,] copyInfo = new string[2, 2]{
                {"AppReqExtGetLogFile.ApplicationRegistration","ReqGetLogFile.ApplicationRegistration"},
                {"AppReqExtGetLogFile.OutputFilePath","ReqGetLogFile.OutputFilePath"}
            };

            // ZŸ’
            MJ36N.AppReqExtGetLogFileNS.AppReqExtGetLogFile output = new MJ36N.AppReqExtGetLogFileNS.AppReqExtGetLogFile();

            // ÈœœŸ
            CopyValue cv = new CopyValue();
            // The flag is true here, where the input is the SDK request.
            cv.CopyTo(true, copyInfo, input, output);

            return output;

        }

        /// <summary>
        /// æžÈž‚šš¦ŸÔ
        /// </summary>
        public static IFOB.ResGetLogFileNS.ResGetLogFile ToResSdkIF(
            MJ36N.AppResExtGetLogFileNS.AppResExtGetLogFile input)
        {
            // There are four rows, so the declared first dimension is 4; the array size must match
            // the rows or the code does not compile.
            string[,] copyInfo = new string[4, 2]{
                {"AppResExtGetLogFile.Result","ResGetLogFile.Result"},
                {"AppResExtGetLogFile.FileName","ResGetLogFile.FileName"},
                {"AppResExtGetLogFile.theSignedForm", "ResGetLogFile.theSignedForm"},
                {"AppResExtGetLogFile.OutputFilePath", "ResGetLogFile.OutputFilePath"}
            };

            // ZŸ’
            IFOB.ResGetLogFileNS.ResGetLogFile output = new IFOB.ResGetLogFileNS.ResGetLogFile();

            // ÈœœŸ
            CopyValue cv = new CopyValue();
            // The flag is false here, where the input is the message and the output is the SDK
            // object; the table keeps the same column order as in ToReqMessage.
            cv.CopyTo(false, copyInfo, input, output);

            return output;
        }
    }
}
