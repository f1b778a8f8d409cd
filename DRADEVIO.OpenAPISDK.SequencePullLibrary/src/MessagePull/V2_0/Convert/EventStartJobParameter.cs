/*
 * Converts start-job data between the MessagePull2_0Library message types and the
 * SequencePullLibrary SDK types. An incoming request is turned into the SDK's ReqStartJob, and the
 * SDK's ResStartJob is turned back into a response message. Both methods pair property paths in a
 * table and delegate the copying to CopyValue.CopyTo on a fresh destination object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventStartJobParameter
    {
        public EventStartJobParameter()
        {
        }

        public static ReqStartJob ToReqSdkIF(DevReqExtStartJob input)
        {
            // Ten members are paired here, each under the same name on both sides, theSignedForm
            // included; the message-side path comes first in each row.
            string[,] param = new string[,] 
        {
           {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"}
           ,{"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"}
           ,{"DevReqExtStartJob.DirectoryNode", "ReqStartJob.DirectoryNode"}
           ,{"DevReqExtStartJob.Session", "ReqStartJob.Session"}
           ,{"DevReqExtStartJob.User", "ReqStartJob.User"}
           ,{"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"}
           ,{"DevReqExtStartJob.PrintObjectSetting", "ReqStartJob.PrintObjectSetting"}
           ,{"DevReqExtStartJob.CustomSetting", "ReqStartJob.CustomSetting"}
           ,{"DevReqExtStartJob.FileName", "ReqStartJob.FileName"}
           ,{"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"}
        };

            ReqStartJob dst = new ReqStartJob();
            CopyValue copy = new CopyValue();
            // The request direction passes false, as EventSetPrintLimitationParameter.ToReqSdkIF
            // does.
            copy.CopyTo(false, param, input, dst);

            return dst;
        }

        public static DevResExtStartJob ToResMessage(ResStartJob input)
        {
            // The response pairs three members, so PrintObjectSetting appears in both the request
            // table and this one.
            string[,] param = new string[,] 
        {
           {"DevResExtStartJob.Result", "ResStartJob.Result"}
           ,{"DevResExtStartJob.Message", "ResStartJob.Message"}
           ,{"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
        };

            DevResExtStartJob dst = new DevResExtStartJob();
            CopyValue copy = new CopyValue();
            // This passes true, matching the other response and setting conversions.
            copy.CopyTo(true, param, input, dst);

            return dst;
        }
    }
}
