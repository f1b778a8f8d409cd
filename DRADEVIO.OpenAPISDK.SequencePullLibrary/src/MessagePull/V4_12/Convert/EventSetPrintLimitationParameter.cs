/*
 * Converts a version 4.12 SetPrintLimitation request message into the SDK's ReqSetPrintLimitation
 * parameter, and the SDK's ResSetPrintLimitation result into the response message. Each method
 * fills a fresh output object by passing a table of name pairs, the input and the output to
 * CopyValue.CopyTo. It passes false on the request path and true on the response path.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    /// <summary>
    /// Convert event parameter
    /// </summary>
    internal class EventSetPrintLimitationParameter
    {
        public EventSetPrintLimitationParameter()
        {
        }

        /// <summary>
        /// Convert the request message of SetPrintLimitation to the parameter of Sdk
        /// </summary>
        /// <param name="Input">SetPrintLimitation Request Message</param>
        /// <returns>ReqSetPrintLimitation Sdk</returns>
        public static SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation Input)
        {
            // Five rows, with the incoming message member on the left and the SDK member on the
            // right. PrintLimitation is the row specific to this event. The other four rows
            // (ApplicationRegistration, DeviceInformation, Session, User) also appear in the
            // NotifyScreenData and StartJob request tables.
            string[,] Element = { 
                                        {"DevReqExtSetPrintLimitation.ApplicationRegistration","ReqSetPrintLimitation.ApplicationRegistration"},
                                        {"DevReqExtSetPrintLimitation.DeviceInformation","ReqSetPrintLimitation.DeviceInformation"},
                                        {"DevReqExtSetPrintLimitation.Session","ReqSetPrintLimitation.Session"},
                                        {"DevReqExtSetPrintLimitation.User","ReqSetPrintLimitation.User"},
                                        {"DevReqExtSetPrintLimitation.PrintLimitation","ReqSetPrintLimitation.PrintLimitation"},
                                 };
            // A new output is created on each call, so no state is shared between conversions.
            SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation Output = new SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();

            new CopyValue().CopyTo(false, Element, Input, Output);

            return Output;
        }

        /// <summary>
        /// Convert the response parameter of Sdk to the response message of SetPrintLimitation
        /// </summary>
        /// <param name="Input">ResSetPrintLimitation Sdk</param>
        /// <returns>SetPrintLimitation Response Message</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation Input)
        {
            string[,] Element = { 
                                        {"DevResExtSetPrintLimitation.Result","ResSetPrintLimitation.Result"},
                                 };
            // The table above names just Result for the response.
            DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation Output = new MessagePull4_12Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
            new CopyValue().CopyTo(true, Element, Input, Output);
            return Output;
        }
    }
}
