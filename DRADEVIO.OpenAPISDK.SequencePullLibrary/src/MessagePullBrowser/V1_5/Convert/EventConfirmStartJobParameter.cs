/*
 * Translates the confirm-start-job request and its answer between the v1.5 message library and
 * this library's interface types. The request side carries four members into ReqConfirmStartJob:
 * application registration, device information, user and session. The response side carries Result
 * and DisplayError from ResConfirmStartJob into DevResExtConfirmStartJob. Each method fills a
 * freshly created object through CopyValue.CopyTo, driven by a string table of member paths.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class EventConfirmStartJobParameter
    {
        public EventConfirmStartJobParameter()
        {
        }

        /// <summary>
        /// Convert to the ReqConfirmStartJob
        /// </summary>
        public static IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // Input paths are on the left and output paths on the right, the order used with
            // false.
            string[,] baseList = {
                                     {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                                     {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                                     {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                                     {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"}
                                 };

            var output = new IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
        /// <summary>
        /// Convert to the DevResExtConfirmStartJob
        /// </summary>
        public static OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // These are the same two members as the close-screen answer, with the message-side
            // type now in the left column to go with true.
            string[,] baseList = {
                                     {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                                     {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}
                                 };

            var output = new OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            new CopyValue().CopyTo(true, baseList, input, output);
            return output;
        }
    }
}
