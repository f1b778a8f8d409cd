/*
 * Converts a sequence-pull ReqStartPrintJob request into the message-pull-browser 4.1
 * AppReqExtStartJob request. ToReqMessage creates an empty target and passes CopyValue.CopyTo a
 * table of paired member paths, naming ApplicationRegistration, Session, User, StartJobType and
 * PrintSetting.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using appt = DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AppReqExtStartJobNS;
using at = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    ///<summary>
    ///StartPrintJobメソッド用の変換クラスです。
    ///</summary>
    internal class StartPrintJobParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static method.
        /// </summary>
        private StartPrintJobParameter() { }

        ///%lang:ja%
        ///<summary>
        ///StartPrintJobメソッドの要求情報を変換します。
        ///</summary>
        ///<param name="input">変換元のStartPrintJobパラメタ</param>
        ///<returns>変換後のStartJobパラメタ</returns>
        public static appt.AppReqExtStartJob ToReqMessage(at.ReqStartPrintJob input)
        {
            // Each row pairs an output path (first column) with an input path (second column). The
            // output type is AppReqExtStartJob rather than a print-specific type.
            string[,] orgcopyList = {
                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration" },
                { "AppReqExtStartJob.Session", "ReqStartPrintJob.Session" },
                { "AppReqExtStartJob.User", "ReqStartPrintJob.User" },
                { "AppReqExtStartJob.StartJobType", "ReqStartPrintJob.StartJobType" },
                { "AppReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting" }
            };

            appt.AppReqExtStartJob buf = new appt.AppReqExtStartJob();
            CopyValue cvalue = new CopyValue();

            // The new buf is returned exactly as CopyTo leaves it.
            cvalue.CopyTo(true, orgcopyList, input, buf);

            return buf;
        }
    }
}
