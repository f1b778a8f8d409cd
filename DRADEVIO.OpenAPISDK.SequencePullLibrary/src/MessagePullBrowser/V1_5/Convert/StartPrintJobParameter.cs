/*
 * Turns a start-print-job request into the library's start-job message by handing a table of
 * property paths to CopyValue. It covers application registration, session, user, job type and
 * print setting. The class cannot be instantiated, and ToReqMessage returns a new message on each
 * call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AppReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    internal class StartPrintJobParameter
    {
        private StartPrintJobParameter()
        {
        }

        public static AppReqExtStartJob ToReqMessage(ReqStartPrintJob input)
        {
            string[,] param;
            AppReqExtStartJob returnValue;

            // The left column is the target path on the outgoing message and the right column is
            // the request path it comes from. Only these five fields are named to the copier, so a
            // new field on both types needs its own row.
            param = new string[,] {{"AppReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration"}
                                ,{"AppReqExtStartJob.Session", "ReqStartPrintJob.Session"}
                                ,{"AppReqExtStartJob.User", "ReqStartPrintJob.User"}
                                ,{"AppReqExtStartJob.StartJobType", "ReqStartPrintJob.StartJobType"}
                                ,{"AppReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting"}
                                };

            returnValue = new AppReqExtStartJob();
            new CopyValue().CopyTo(true, param, input, returnValue);

            return returnValue;
        }
    }
}
