/*
 * Converts an SDK notify-get-log-file request into the MessageJob 3.6 request message, copying
 * only ApplicationRegistration through CopyValue.
 */
using System.Collections.Generic;

using IFOB = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

using MJ36L = DRADEVIO.OpenAPISDK.MessageJob3_6Library;
using MJ36N = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
    /// <summary>
    /// Static converter; the private constructor prevents instances.
    /// </summary>
    class NotifyGetLogFileParameter
    {
        /********************************************************************************
        * Constructor
        ********************************************************************************/
        #region Constructor
        /// <summary>
        /// renewŸÇrŠvq•A‹Ê‚Lwk
        /// </summary>
        private NotifyGetLogFileParameter() { }
        #endregion

        /// <summary>
        /// æžÈž‚šš¦ŸÔ
        /// </summary>
        public static MJ36N.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile ToReqMessage(
            IFOB.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile input)
        {
            // A single row, message-side path first and SDK-side path second; further fields need
            // more rows and a larger first dimension.
            string[,] copyInfo = new string[1, 2]{
                {"AppReqExtNotifyGetLogFile.ApplicationRegistration","ReqNotifyGetLogFile.ApplicationRegistration"}
            };

            // ZŸ’
            MJ36N.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile output = new MJ36N.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile();

            // ÈœœŸ
            CopyValue cv = new CopyValue();
            // The flag is true, as in the other request converters whose input is the SDK object.
            cv.CopyTo(true, copyInfo, input, output);

            return output;

        }
    }
}
