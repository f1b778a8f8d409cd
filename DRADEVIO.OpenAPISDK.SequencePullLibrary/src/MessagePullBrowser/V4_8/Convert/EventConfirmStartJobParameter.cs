/*
 * Maps the confirm-start-job exchange. ToReqSdkIF copies a DevReqExtConfirmStartJob request into a
 * new SDK ReqConfirmStartJob. ToResMessage copies the SDK's ResConfirmStartJob reply into a new
 * DevResExtConfirmStartJob. Both hand a name table, the input and the fresh output to
 * CopyValue.CopyTo, differing only in the flag and the column order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class EventConfirmStartJobParameter
    {
        public EventConfirmStartJobParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // Four rows, ApplicationRegistration, DeviceInformation, User and Session, each with
            // the same name on both sides. The left column names the input type.
            string[,] nameMapping =
            {
                { "DevReqExtConfirmStartJob.ApplicationRegistration","ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation","ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User","ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session","ReqConfirmStartJob.Session" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // Left column names the output DevResExtConfirmStartJob and right the input
            // ResConfirmStartJob, the reverse of the request table.
            string[,] nameMapping =
            {
                { "DevResExtConfirmStartJob.Result","ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError","ResConfirmStartJob.DisplayError" },
            };
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            // Passes true like every conversion producing a message-library type; the request
            // direction above passes false.
            new CopyValue().CopyTo(true, nameMapping, input, output);
            return output;
        }
    }
}
