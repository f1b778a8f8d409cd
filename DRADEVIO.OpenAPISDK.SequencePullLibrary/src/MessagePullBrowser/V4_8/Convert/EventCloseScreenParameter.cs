/*
 * Maps the close-screen exchange between the message library and the SDK. ToReqSdkIF copies a
 * DevReqExtCloseScreen request into a new ReqCloseScreen. ToResMessage copies the SDK's
 * ResCloseScreen reply into a new DevResExtCloseScreen. Each builds a name table, a blank output
 * and a one-off CopyValue, then returns whatever CopyTo left in the output.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class EventCloseScreenParameter
    {
        public EventCloseScreenParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // Left column is the input DevReqExtCloseScreen, right column the output
            // ReqCloseScreen, and each row keeps the member name.
            string[,] nameMapping =
            {
                { "DevReqExtCloseScreen.ApplicationRegistration","ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation","ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User","ReqCloseScreen.User" },
                { "DevReqExtCloseScreen.Session","ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.PrintSetting","ReqCloseScreen.PrintSetting" },
                { "DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Only Result and DisplayError are listed. Here the left column names the output
            // message type and the right column the SDK reply.
            string[,] nameMapping =
            {
                { "DevResExtCloseScreen.Result","ResCloseScreen.Result" },
                { "DevResExtCloseScreen.DisplayError","ResCloseScreen.DisplayError" },
            };
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            // True because the output is a message-library type, matching every other conversion
            // that produces one.
            new CopyValue().CopyTo(true, nameMapping, input, output);
            return output;
        }
    }
}
