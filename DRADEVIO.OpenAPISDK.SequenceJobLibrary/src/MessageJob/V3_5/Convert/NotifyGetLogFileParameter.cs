/*
 * Builds the Job 3.5 NotifyGetLogFile request message from the SDK request by passing
 * CopyValue.CopyTo a one-row path map for ApplicationRegistration.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert
{
    /// <summary>
    /// NotifyGetLogFile要求電文変換クラス
    /// </summary>
    internal class NotifyGetLogFileParameter
    {
        private NotifyGetLogFileParameter()
        {
        }

        /// <summary>
        /// 要求電文に変換する。
        /// </summary>
        /// <param name="input">NotifyGetLogFile要求</param>
        /// <returns>要求電文</returns>
        public static DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile ToReqMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile input)
        {
            // The first column names the message type AppReqExtNotifyGetLogFile and the second
            // names the SDK type ReqNotifyGetLogFile; ApplicationRegistration is the only member
            // listed.
            String[,] map = new String[1, 2]{
                {"AppReqExtNotifyGetLogFile.ApplicationRegistration","ReqNotifyGetLogFile.ApplicationRegistration"}};

            DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile output = new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile();
            new CopyValue().CopyTo(true, map, input, output);

            return output;
        }
    }
}
