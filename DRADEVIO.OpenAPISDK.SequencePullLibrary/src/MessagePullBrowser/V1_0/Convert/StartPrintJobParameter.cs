/*
 * Builds the start-job request object from the library's print-job request. As in the
 * receipt-state converter, a two-column table lists target property paths beside source paths.
 * CopyValue.CopyTo receives that table, the input and a freshly constructed AppReqExtStartJob,
 * which is then returned.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;
using AppReqExtStartJob = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    class StartPrintJobParameter
    {
        /// <summary>
        /// Private so the class is only used through its static method and is never instantiated.
        /// </summary>
        private StartPrintJobParameter()
        {

        }
        public static AppReqExtStartJob ToReqMessage(ReqStartPrintJob input)
        {
            // Five rows are listed: ApplicationRegistration, Session, User, StartJobType and
            // PrintSetting. The target and source type names differ (AppReqExtStartJob versus
            // ReqStartPrintJob), and each path is prefixed with its own type name. Adding a
            // property therefore means writing both paths in one row, target first.
            string[,] property_list = new string[,]
                                            {
                                                {
                                                    "AppReqExtStartJob.ApplicationRegistration",
                                                    "ReqStartPrintJob.ApplicationRegistration"
                                                },
                                                {
                                                    "AppReqExtStartJob.Session", 
                                                    "ReqStartPrintJob.Session"
                                                },
                                                {
                                                    "AppReqExtStartJob.User",
                                                    "ReqStartPrintJob.User"
                                                },
                                                {
                                                    "AppReqExtStartJob.StartJobType",
                                                    "ReqStartPrintJob.StartJobType"
                                                },
                                                {
                                                    "AppReqExtStartJob.PrintSetting",
                                                    "ReqStartPrintJob.PrintSetting"
                                                }
                                            };
            AppReqExtStartJob ret = new AppReqExtStartJob();
            new CopyValue().CopyTo(true, property_list, input, ret);
            return ret;
        }
    }
}
