/*
 * Builds the 4.5 start-job request from a library print-job request. It copies application
 * registration, session, user, start job type and print setting through one name mapping table and
 * a generic copy.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class StartPrintJobParameter
    {
        /// <summary>
        /// Private constructor, so the class only serves its static ToReqMessage.
        /// </summary>
        private StartPrintJobParameter()
        {
        }
        public static MessagePullBrowser4_5Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob input)
        {
            //push.6.0以前のメッセージではPrintSettingメンバが無いので、親のメソッドでコピーしない
            //PrintSettingを使わないメッセージでPrintSettingがnullではないリクエストを出したときの挙動は未定義

            string[, ] mappingTable = new [,]
            {                                    //メッセージへ変換                        クラスへ変換
                                     { "AppReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration" },
                                     { "AppReqExtStartJob.Session", "ReqStartPrintJob.Session" },
                                     { "AppReqExtStartJob.User", "ReqStartPrintJob.User" },
                                     { "AppReqExtStartJob.StartJobType", "ReqStartPrintJob.StartJobType" },
                                     { "AppReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting" },
            };

            MessagePullBrowser4_5Library.IF.AppReqExtStartJobNS.AppReqExtStartJob output = new MessagePullBrowser4_5Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();

            CopyValue copyValue = new CopyValue();
            // Fills output from input following the five rows above, PrintSetting included. Output
            // starts as a fresh AppReqExtStartJob, so anything the copy does not set keeps its
            // constructed value.
            copyValue.CopyTo(true, mappingTable, input, output);


            return output;
        }

    }
}
