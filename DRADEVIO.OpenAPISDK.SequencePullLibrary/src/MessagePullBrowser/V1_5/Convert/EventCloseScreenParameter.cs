/*
 * Maps the close-screen exchange between the v1.5 message library and this library. ToReqSdkIF
 * copies six request members from DevReqExtCloseScreen into a new ReqCloseScreen. ToResMessage
 * copies Result and DisplayError from a ResCloseScreen into a new DevResExtCloseScreen. Each call
 * builds its own path table and CopyValue, so the two methods share no state and can be called in
 * any order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class EventCloseScreenParameter
    {
        public EventCloseScreenParameter()
        {
        }

        /// <summary>
        /// Convert to the ReqCloseScreen
        /// </summary>
        public static IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // Each row keeps the member name and only swaps the type prefix; for example,
            // DevReqExtCloseScreen.Screen is paired with ReqCloseScreen.Screen. Input paths are on
            // the left, matching the false passed below.
            string[,] baseList = {
                                     {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                                     {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                                     {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
                                     {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                                     {"DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting"},
                                     {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"}
                                 };

            var output = new IF.ReqCloseScreenNS.ReqCloseScreen();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
        /// <summary>
        /// Convert to the DevResExtCloseScreen
        /// </summary>
        public static OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Only two members travel back. Because true is passed, the output type's paths sit in
            // the left column.
            string[,] baseList = {
                                     {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                                     {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}
                                 };

            var output = new OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            new CopyValue().CopyTo(true, baseList, input, output);
            return output;
        }
    }
}
