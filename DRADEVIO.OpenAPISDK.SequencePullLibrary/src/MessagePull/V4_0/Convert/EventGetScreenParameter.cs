/*
 * Converts get-screen exchanges. A DevReqExtGetScreen becomes a ReqGetScreen, carrying EventInfo
 * and Langcode along with the session and user members. A ResGetScreen becomes a
 * DevResExtGetScreen holding Result, Screen and PreCheck. Both methods create a fresh output and
 * table per call and leave the copying to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// Stateless. The two converters are static.
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// EventGetScreenParameter
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// Message pull SDK IF Convert ReqSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>ReqGetScreen SDK IF</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input) {
            ReqGetScreen output = new ReqGetScreen();

            // The table has six rows, each mapping a member to the same-named member on the other
            // type.
            string[,] convtbl =
            {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation",       "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session",                 "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User",                    "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo",               "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode",                "ReqGetScreen.Langcode" }
            };
            // false is passed because the input's type is the one named in the first column.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }

        /// <summary>
        /// Message pull SDK IF Convert ResMessage processing
        /// </summary>
        /// <param name="input">Convert processing target SequencePull</param>
        /// <returns>Message pull SDK IF DevResExtGetScreen</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input) {
            DevResExtGetScreen output = new DevResExtGetScreen();

            // The table has three rows. The first column here names the output type,
            // DevResExtGetScreen.
            string[,] convtbl = {
                { "DevResExtGetScreen.Result",  "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen",  "ResGetScreen.Screen" },
                { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" }
            };
            // true pairs with the output-first table above.
            new CopyValue().CopyTo(true, convtbl, input, output);

            return output;
        }
    }
}
