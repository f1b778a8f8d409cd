/*
 * Converts a start-job event between the 4.8 message-pull types and the SDK types. ToReqSdkIF
 * carries the device request into the SDK request, and ToResMessage carries the SDK response back.
 * Both methods build a path table, create an empty target, pass everything to CopyValue.CopyTo,
 * and return the target, with false for the request and true for the response.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventStartJobParameter
    {
        public EventStartJobParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob
                ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            // Eleven rows, the largest request table here; besides the common members it names
            // DirectoryNode, the print, print-object and custom settings, FileName, theSignedForm
            // and Stream, and each keeps the same member name on both sides.
            var AddCopyinfos = new string[,] 
{ 
{"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
{"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation" },
{"DevReqExtStartJob.DirectoryNode", "ReqStartJob.DirectoryNode" },
{"DevReqExtStartJob.Session", "ReqStartJob.Session" },
{"DevReqExtStartJob.User", "ReqStartJob.User" },
{"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting" },
{"DevReqExtStartJob.PrintObjectSetting", "ReqStartJob.PrintObjectSetting" },
{"DevReqExtStartJob.CustomSetting", "ReqStartJob.CustomSetting" },
{"DevReqExtStartJob.FileName", "ReqStartJob.FileName" },
{"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm" },
{"DevReqExtStartJob.Stream", "ReqStartJob.Stream" }
            };

            var s = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob();
            new CopyValue().CopyTo(false, AddCopyinfos, input, s);
            return s;
        }

        public static DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
        {
            // The response maps Result, Message and PrintObjectSetting, so PrintObjectSetting is
            // named in both directions.
            var AddCopyinfos = new string[,] 
{ 
{"DevResExtStartJob.Result", "ResStartJob.Result" },
{"DevResExtStartJob.Message", "ResStartJob.Message" },
{"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting" }
            };

            var s = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob();
            new CopyValue().CopyTo(true, AddCopyinfos, input, s);
            return s;
        }
    }
}
