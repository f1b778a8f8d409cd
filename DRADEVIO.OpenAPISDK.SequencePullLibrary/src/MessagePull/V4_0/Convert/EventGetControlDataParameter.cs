/*
 * Converts get-control-data exchanges. A DevReqExtGetControlData from the message pull interface
 * becomes a ReqGetControlData, and a ResGetControlData becomes a DevResExtGetControlData for the
 * reply. Each method creates an empty output, lists the corresponding member names in a table and
 * lets CopyValue.CopyTo fill the output from the input.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// Stateless holder for the two static converters. The empty constructor does nothing.
    /// </summary>
    class EventGetControlDataParameter
    {
        /// <summary>
        /// EventGetControlDataParameter
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// Message pull SDK IF Convert ReqSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>ReqGetControlData SDK IF</returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input) {
            ReqGetControlData output = new ReqGetControlData();

            // The table has six rows, including ObtainCondition and Langcode alongside the session
            // and user members. Every row keeps the member name after the dot identical on both
            // sides.
            string[,] convtbl =
            {
                { "DevReqExtGetControlData.ApplicationRegistration",    "ReqGetControlData.ApplicationRegistration" },
                { "DevReqExtGetControlData.DeviceInformation",          "ReqGetControlData.DeviceInformation" },
                { "DevReqExtGetControlData.Session",                    "ReqGetControlData.Session" },
                { "DevReqExtGetControlData.User",                       "ReqGetControlData.User" },
                { "DevReqExtGetControlData.ObtainCondition",            "ReqGetControlData.ObtainCondition" },
                { "DevReqExtGetControlData.Langcode",                   "ReqGetControlData.Langcode" } 
            };
            // false is passed because the first column names the input type.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }
 
        /// <summary>
        /// Message pull SDK IF Convert ResMessage processing
        /// </summary>
        /// <param name="input">Convert processing target SequencePull</param>
        /// <returns>Message pull SDK IF DevResExtGetControlData</returns>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input) {
            DevResExtGetControlData output = new DevResExtGetControlData();

            // Result and SelectionData are the only members listed. A member added to
            // ResGetControlData needs its own row here to be handed to CopyTo.
            string[,] convtbl = {
                { "DevResExtGetControlData.Result",         "ResGetControlData.Result" },
                { "DevResExtGetControlData.SelectionData",  "ResGetControlData.SelectionData" } 
            };
            // true is passed because the first column names the output type in this direction.
            new CopyValue().CopyTo(true, convtbl, input, output);

            return output;
        }
    }
}
