/*
 * Turns an SDK change-screen request into a version 4.12 message-library request. It lists six
 * property paths to copy and hands them to CopyValue.CopyTo, which fills a new output object from
 * the input.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// The constructor is private, so the class cannot be instantiated and is used only through
        /// its static method.
        /// </summary>
        ChangeScreenParameter() { }

        public static MessagePullBrowser4_12Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(
            IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Read definition from conversion list
            string[,] conversionList = {
                {"AppReqExtChangeScreen.ApplicationRegistration","ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Session","ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.Screen","ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.PrintSetting","ReqChangeScreen.PrintSetting"},
                {"AppReqExtChangeScreen.URL","ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
            };

            // Convert
            MessagePullBrowser4_12Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output =
                new MessagePullBrowser4_12Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // The first column names the message-library type and the second the SDK type. The
            // request-direction converters pass true here, while ConfirmParameter.ToResSdkIF
            // passes false for the reverse copy.
            new CopyValue().CopyTo(true, conversionList, input, output);

            return output;
        }
    }
}
