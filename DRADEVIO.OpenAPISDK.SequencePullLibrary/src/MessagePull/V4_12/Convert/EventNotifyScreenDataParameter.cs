/*
 * Converts a version 4.12 NotifyScreenData request message into the SDK's ReqNotifyScreenData
 * parameter, and the SDK's ResNotifyScreenData result back into the response message. Both methods
 * build a table of name pairs and create an empty output object. They then hand the table, the
 * input and the output to CopyValue.CopyTo and return the output. The request direction passes
 * false as the first argument and the response direction passes true.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    /// <summary>
    /// Convert event parameter
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// The constructor is private, so code outside the class cannot create an instance and must
        /// call the two static methods.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// Convert the request message of NotifyScreenData to the parameter of Sdk
        /// </summary>
        /// <param name="Input">NotifyScreenData Request Message</param>
        /// <returns>ReqNotifyScreenData Sdk</returns>
        public static SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData Input)
        {
            // Each row pairs a member of the incoming message type (left) with the SDK member it
            // maps to (right). The names are plain strings, so the compiler does not catch a
            // renamed property on either type, and the row must be edited by hand.
            string[,] Element = { 
                                        {"DevReqExtNotifyScreenData.ApplicationRegistration","ReqNotifyScreenData.ApplicationRegistration"},
                                        {"DevReqExtNotifyScreenData.DeviceInformation","ReqNotifyScreenData.DeviceInformation"},
                                        {"DevReqExtNotifyScreenData.Session","ReqNotifyScreenData.Session"},
                                        {"DevReqExtNotifyScreenData.User","ReqNotifyScreenData.User"},
                                        {"DevReqExtNotifyScreenData.Screen","ReqNotifyScreenData.Screen"},
                                        {"DevReqExtNotifyScreenData.ControlValueList","ReqNotifyScreenData.ControlValueList"},
                                 };
            SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData Output = new SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();

            new CopyValue().CopyTo(false, Element, Input, Output);

            return Output;
        }

        /// <summary>
        /// Convert the response parameter of Sdk to the response message of NotifyScreenData
        /// </summary>
        /// <param name="Input">ResNotifyScreenData Sdk</param>
        /// <returns>NotifyScreenData Response Message</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(SequencePullLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData Input)
        {
            // A single row, so Result is the one member named for the response.
            string[,] Element = { 
                                        {"DevResExtNotifyScreenData.Result","ResNotifyScreenData.Result"},
                                 };
            DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData Output = new MessagePull4_12Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

            new CopyValue().CopyTo(true, Element, Input, Output);
            return Output;
        }
    }
}
