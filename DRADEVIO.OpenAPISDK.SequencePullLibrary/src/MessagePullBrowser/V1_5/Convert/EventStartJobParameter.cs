/*
 * Converts the start-job request and its reply between the v1.5 message library and this library's
 * interface types. ToReqSdkIF copies seven members, including PrintSetting, FileName and
 * theSignedForm, from DevReqExtStartJob into a new ReqStartJob. ToResMessage copies Result and
 * PrintObjectSetting from ResStartJob into a new DevResExtStartJob. Both rely on CopyValue.CopyTo
 * to move each named member.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class EventStartJobParameter
    {
        public EventStartJobParameter()
        {
        }

        /// <summary>
        /// Convert to the ReqStartJob
        /// </summary>
        public static IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            // FileName and theSignedForm also appear in the authenticate request table, spelled
            // the same way. The spelling must match the member names exactly, since the compiler
            // does not check these strings.
            string[,] baseList = {
                                     {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                                     {"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"},
                                     {"DevReqExtStartJob.Session", "ReqStartJob.Session"},
                                     {"DevReqExtStartJob.User", "ReqStartJob.User"},
                                     {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
                                     {"DevReqExtStartJob.FileName", "ReqStartJob.FileName"},
                                     {"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"}
                                 };

            var output = new IF.ReqStartJobNS.ReqStartJob();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
        /// <summary>
        /// Convert to the DevResExtStartJob
        /// </summary>
        public static OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
        {
            // With true, the output-type paths go on the left. PrintObjectSetting appears in no
            // other table.
            string[,] baseList = {
                                     {"DevResExtStartJob.Result", "ResStartJob.Result"},
                                     {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
                                 };

            var output = new OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
            new CopyValue().CopyTo(true, baseList, input, output);
            return output;
        }
    }
}
