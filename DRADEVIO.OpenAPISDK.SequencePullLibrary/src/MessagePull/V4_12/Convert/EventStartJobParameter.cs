/*
 * Converts a version 4.12 StartJob request message into the SDK's ReqStartJob parameter, and the
 * SDK's ResStartJob result into the StartJob response message. Both methods follow one pattern: a
 * table of name pairs, a newly created output, and a call to CopyValue.CopyTo that receives the
 * table, the input and the output. The request passes false and the response passes true.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    /// <summary>
    /// Convert event parameter
    /// </summary>
    internal class EventStartJobParameter
    {
        public EventStartJobParameter()
        {
        }

        /// <summary>
        /// Convert the request message of StartJob to the parameter of Sdk
        /// </summary>
        /// <param name="Input">StartJob Request Message</param>
        /// <returns>ReqStartJob Sdk</returns>
        public static SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtStartJobNS.DevReqExtStartJob Input)
        {
            // Eleven rows map the incoming request onto ReqStartJob. Besides the shared context
            // members, they name DirectoryNode, the print, print-object and custom settings,
            // FileName, theSignedForm and Stream. Each string must match the property name on its
            // type, because the compiler does not check it.
            string[,] Element = { 
                                        {"DevReqExtStartJob.ApplicationRegistration","ReqStartJob.ApplicationRegistration"},
                                        {"DevReqExtStartJob.DeviceInformation","ReqStartJob.DeviceInformation"},
                                        {"DevReqExtStartJob.DirectoryNode","ReqStartJob.DirectoryNode"},
                                        {"DevReqExtStartJob.Session","ReqStartJob.Session"},
                                        {"DevReqExtStartJob.User","ReqStartJob.User"},
                                        {"DevReqExtStartJob.PrintSetting","ReqStartJob.PrintSetting"},
                                        {"DevReqExtStartJob.PrintObjectSetting","ReqStartJob.PrintObjectSetting"},
                                        {"DevReqExtStartJob.CustomSetting","ReqStartJob.CustomSetting"},
                                        {"DevReqExtStartJob.FileName","ReqStartJob.FileName"},
                                        {"DevReqExtStartJob.theSignedForm","ReqStartJob.theSignedForm"},
                                        {"DevReqExtStartJob.Stream","ReqStartJob.Stream"}
                                 };

            SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob Output = new SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob();
            // The table, the input and the freshly created output are handed over together, and
            // Output is returned after this call.
            new CopyValue().CopyTo(false, Element, Input, Output);

            return Output;
        }

        /// <summary>
        /// Convert the response parameter of Sdk to the response message of StartJob
        /// </summary>
        /// <param name="Input">ResStartJob Sdk</param>
        /// <returns>StartJob Response Message</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(SequencePullLibrary.IF.ResStartJobNS.ResStartJob Input)
        {
            // Besides Result, this response names Message and PrintObjectSetting, so
            // PrintObjectSetting is mapped in both the request and the response direction.
            string[,] Element = { 
                                        {"DevResExtStartJob.Result","ResStartJob.Result"},
                                        {"DevResExtStartJob.Message","ResStartJob.Message"},
                                        {"DevResExtStartJob.PrintObjectSetting","ResStartJob.PrintObjectSetting"}
                                 };
            DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtStartJobNS.DevResExtStartJob Output = new MessagePull4_12Library.IF.DevResExtStartJobNS.DevResExtStartJob();
            new CopyValue().CopyTo(true, Element, Input, Output);
            return Output;
        }
    }
}
