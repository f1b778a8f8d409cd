/*
 * Converts the start-job exchange: DevReqExtStartJob from the message library becomes the SDK's
 * ReqStartJob, and the SDK's ResStartJob becomes DevResExtStartJob. Each method builds its own
 * table of same-named member paths and fills a new target through CopyValue.CopyTo. No state is
 * shared.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class EventStartJobParameter
    {
        public EventStartJobParameter()
        {
        }
        public static ReqStartJob ToReqSdkIF(DevReqExtStartJob input)
        {
            // Seven rows; besides the common members it pairs PrintSetting, FileName and
            // theSignedForm.
            string[,] CopyTable =
            {
                {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                {"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation" },
                {"DevReqExtStartJob.Session", "ReqStartJob.Session" },
                {"DevReqExtStartJob.User", "ReqStartJob.User" },
                {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting" },
                {"DevReqExtStartJob.FileName", "ReqStartJob.FileName" },
                {"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm" }
            };
            ReqStartJob outputRes = new ReqStartJob();
            new CopyValue().CopyTo(false, CopyTable, input, outputRes);
            return outputRes;
        }
        public static DevResExtStartJob ToResMessage(ResStartJob input)
        {
            // Result and PrintObjectSetting, with the message path first and the SDK path second.
            string[,] CopyTable =
            {
                {"DevResExtStartJob.Result", "ResStartJob.Result" },
                {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
            };
            DevResExtStartJob outputRes = new DevResExtStartJob();
            // True, as for every SDK-to-message conversion in this folder.
            new CopyValue().CopyTo(true, CopyTable, input, outputRes);
            return outputRes;
        }
    }
}
