/*
 * Converts a SequencePullLibrary start-print-job request into the MessagePullBrowser 3.5 start-job
 * request. It uses the same table-driven CopyValue step as the other converters in this folder.
 * The table has five path pairs: registration, session, user, start-job type and print setting.
 */
using System;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    internal class StartPrintJobParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation; ToReqMessage is static.
        /// </summary>
        private StartPrintJobParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob input)
        {
            // The left column names members of AppReqExtStartJob and the right column names
            // members of ReqStartPrintJob. To carry another field, add a row here.
            string[,] copyValueListNames = 
            { 
                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration" },
                { "AppReqExtStartJob.Session", "ReqStartPrintJob.Session" },
                { "AppReqExtStartJob.User", "ReqStartPrintJob.User" },
                { "AppReqExtStartJob.StartJobType", "ReqStartPrintJob.StartJobType" },
                { "AppReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting" }
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtStartJobNS.AppReqExtStartJob output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();
            
            //CopyValue
            var copyValue = new CopyValue();
            copyValue.CopyTo(true, copyValueListNames, input, output);


            return output;
        }
    }

}
