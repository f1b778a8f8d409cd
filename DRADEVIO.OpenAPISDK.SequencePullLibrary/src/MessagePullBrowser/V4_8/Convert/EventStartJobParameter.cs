/*
 * Maps the start-job exchange. ToReqSdkIF copies a DevReqExtStartJob request into a new SDK
 * ReqStartJob. ToResMessage copies the SDK's ResStartJob reply into a new DevResExtStartJob. Each
 * method pairs same-named members in a table and relies on CopyValue.CopyTo to fill the output it
 * returns.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class EventStartJobParameter
    {
        public EventStartJobParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            // Eight rows, including PrintSetting, FileName, theSignedForm and Stream. Names are
            // kept exactly, lower-case theSignedForm included.
            string[,] nameMapping =
            {
                { "DevReqExtStartJob.ApplicationRegistration","ReqStartJob.ApplicationRegistration" },
                { "DevReqExtStartJob.DeviceInformation","ReqStartJob.DeviceInformation" },
                { "DevReqExtStartJob.Session","ReqStartJob.Session" },
                { "DevReqExtStartJob.User","ReqStartJob.User" },
                { "DevReqExtStartJob.PrintSetting","ReqStartJob.PrintSetting" },
                { "DevReqExtStartJob.FileName","ReqStartJob.FileName" },
                { "DevReqExtStartJob.theSignedForm","ReqStartJob.theSignedForm" },
                { "DevReqExtStartJob.Stream","ReqStartJob.Stream" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob();
            // False, as for every conversion whose output is an SDK type.
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
        {
            // Result and PrintObjectSetting. The left column names the output DevResExtStartJob,
            // the right the input ResStartJob.
            string[,] nameMapping =
            {
                { "DevResExtStartJob.Result","ResStartJob.Result" },
                { "DevResExtStartJob.PrintObjectSetting","ResStartJob.PrintObjectSetting" },
            };
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob();
            // True because the output is a message-library type.
            new CopyValue().CopyTo(true, nameMapping, input, output);
            return output;
        }
    }
}
