/*
 * Builds the message-layer start-job request from the sequence-layer start-print-job request. A
 * five-row table pairs output and input members, a new output object is created, and a CopyValue
 * instance copies the listed members. The private constructor leaves the static method as the only
 * entry point.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// summary
    /// StartJobを変換するクラス 
    /// summary
    class StartPrintJobParameter
    {
        /// summary
        /// コンストラクタ
        /// summary
        private StartPrintJobParameter()
        {
        }

        /// summary
        /// StartJobオブジェクトに値をコピー(リクエスト用 ) 
        /// summary
        /// param name="input"SequenceLibraryのStartJobオブジェクト/param 
        /// returnsMessageLibraryのStartJobオブジェクト/returns 
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob input)
        {
            // The output side uses the AppReqExtStartJob prefix while the input uses
            // ReqStartPrintJob, so each row string must carry its own type's name. PrintSetting
            // travels with the session, user and start type.
            string[,] convertCols = {
                                        { "AppReqExtStartJob.ApplicationRegistration" , "ReqStartPrintJob.ApplicationRegistration"},
                                        { "AppReqExtStartJob.Session" , "ReqStartPrintJob.Session"},
                                        { "AppReqExtStartJob.User" , "ReqStartPrintJob.User"},
                                        { "AppReqExtStartJob.StartJobType" , "ReqStartPrintJob.StartJobType"},
                                        { "AppReqExtStartJob.PrintSetting" , "ReqStartPrintJob.PrintSetting"},
                                        };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtStartJobNS.AppReqExtStartJob output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();

            CopyValue copyclass = new CopyValue();
            copyclass.CopyTo(true, convertCols, input, output);

            // Nothing is adjusted after the copy, so the output holds only what the table carried
            // over.
            return output;
        }

    }
}
