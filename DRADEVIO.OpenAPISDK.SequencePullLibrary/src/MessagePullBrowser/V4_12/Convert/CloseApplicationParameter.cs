/*
 * Builds a version 4.12 close-application request from the SDK request by copying two property
 * paths, ApplicationRegistration and Session, into a fresh message object through
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    class CloseApplicationParameter
    {
        /// <summary>
        /// The constructor is private, so the type is used only through its static converter.
        /// </summary>
        CloseApplicationParameter() { }

        public static MessagePullBrowser4_12Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(
            IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Read definition from conversion list
            string[,] conversionList = {
                {"AppReqExtCloseApplication.ApplicationRegistration","ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session","ReqCloseApplication.Session"}
            };

            // Convert
            MessagePullBrowser4_12Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output =
                new MessagePullBrowser4_12Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            // The call has the same shape as the change-screen converter: library path first, SDK
            // path second, and true for the request direction.
            new CopyValue().CopyTo(true, conversionList, input, output);

            return output;
        }
    }
}
