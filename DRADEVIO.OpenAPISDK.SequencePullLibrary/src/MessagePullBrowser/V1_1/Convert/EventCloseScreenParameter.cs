/*
 * Converts the close-screen exchange: DevReqExtCloseScreen from the message library becomes
 * ReqCloseScreen for the SDK, and the SDK's ResCloseScreen becomes DevResExtCloseScreen. Each
 * method builds a table of same-named member paths, creates an empty target, lets CopyValue.CopyTo
 * fill it and returns it. The two methods share no state.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class EventCloseScreenParameter
    {
        public EventCloseScreenParameter()
        {
        }
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Six request members, among them Screen and PrintSetting, are paired by identical
            // name, message-library path first.
            string[,] CopyTable =
            {
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                {"DevReqExtCloseScreen.Session","ReqCloseScreen.Session" },
                {"DevReqExtCloseScreen.PrintSetting","ReqCloseScreen.PrintSetting"},
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"}
            };
            ReqCloseScreen outputRes = new ReqCloseScreen();
            new CopyValue().CopyTo(false, CopyTable, input, outputRes);
            return outputRes;
        }
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // Only Result and DisplayError are paired; the first column names the message type,
            // which is the output in this direction.
            string[,] CopyTable =
            {
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };
            DevResExtCloseScreen outputRes = new DevResExtCloseScreen();
            // True is passed here, matching the other SDK-to-message conversions; the request side
            // above passes false.
            new CopyValue().CopyTo(true, CopyTable, input, outputRes);
            return outputRes;
        }
    }
}
