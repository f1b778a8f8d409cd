/*
 * Converts a start-job request from the 4_13 message form into the SDK interface form, and
 * converts the SDK response back. Both methods build a property-pair table, create an empty output
 * object and let CopyValue.CopyTo fill it from the input before returning it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    internal class EventStartJobParameter
    {
        public EventStartJobParameter() { }

        public static IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            // Eleven pairs cover session and user data, print settings, the file name,
            // theSignedForm and Stream. Each right-hand name repeats the left-hand member name
            // under the SDK type name.
            string[,] theConvertPropertyList = new string[,]
                {	
                    {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                    {"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"},
                    {"DevReqExtStartJob.DirectoryNode", "ReqStartJob.DirectoryNode"},
                    {"DevReqExtStartJob.Session", "ReqStartJob.Session"},
                    {"DevReqExtStartJob.User", "ReqStartJob.User"},
                    {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
                    {"DevReqExtStartJob.PrintObjectSetting", "ReqStartJob.PrintObjectSetting"},
                    {"DevReqExtStartJob.CustomSetting", "ReqStartJob.CustomSetting"},
                    {"DevReqExtStartJob.FileName", "ReqStartJob.FileName"},
                    {"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"},
                    {"DevReqExtStartJob.Stream", "ReqStartJob.Stream"}
                };

            // A new object is built on each call and returned, so callers never share output
            // instances.
            SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob output = new IF.ReqStartJobNS.ReqStartJob();

            CopyValue converter = new CopyValue();
            converter.CopyTo(false, theConvertPropertyList, input, output);

            return output;
        }

        public static MessagePull4_13Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
        {
            // Three response members go back to the device message: Result, Message and
            // PrintObjectSetting, which also appears in the request table.
            string[,] theConvertPropertyList = new string[,]
                {	
                    {"DevResExtStartJob.Result", "ResStartJob.Result"},
                    {"DevResExtStartJob.Message", "ResStartJob.Message"},
                    {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
                };

            MessagePull4_13Library.IF.DevResExtStartJobNS.DevResExtStartJob output = new MessagePull4_13Library.IF.DevResExtStartJobNS.DevResExtStartJob();

            CopyValue converter = new CopyValue();
            converter.CopyTo(true, theConvertPropertyList, input, output);

            return output;
        }
    }
}
