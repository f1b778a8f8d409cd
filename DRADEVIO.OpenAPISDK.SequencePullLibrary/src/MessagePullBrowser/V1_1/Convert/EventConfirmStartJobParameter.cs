/*
 * Converts the confirm-start-job exchange: the message library's DevReqExtConfirmStartJob becomes
 * the SDK's ReqConfirmStartJob, and the SDK's ResConfirmStartJob becomes DevResExtConfirmStartJob.
 * Each method builds its own path-pair table and fills a freshly created target through
 * CopyValue.CopyTo. Nothing is shared between calls.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS;
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class EventConfirmStartJobParameter
    {
        public EventConfirmStartJobParameter()
        {
        }
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // Four rows cover the request's common members: application registration, device
            // information, user and session.
            string[,] CopyTable =
            {
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" }
            };
            ReqConfirmStartJob outputRes = new ReqConfirmStartJob();
            new CopyValue().CopyTo(false, CopyTable, input, outputRes);
            return outputRes;
        }
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            // Result and DisplayError, with the message path first and the SDK path second, even
            // though the message object is the target here.
            string[,] CopyTable =
            {
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };
            DevResExtConfirmStartJob outputRes = new DevResExtConfirmStartJob();
            // The true flag follows the SDK-to-message pattern; the request conversion above uses
            // false.
            new CopyValue().CopyTo(true, CopyTable, input, outputRes);
            return outputRes;
        }
    }
}
