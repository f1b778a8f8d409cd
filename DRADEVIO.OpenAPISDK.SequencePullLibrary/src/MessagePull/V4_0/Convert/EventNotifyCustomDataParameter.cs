/*
 * Converts notify-custom-data exchanges between the message pull interface and SequencePull types.
 * The request's registration, device, session, user and CustomValue members are copied into a
 * ReqNotifyCustomData. The reply carries only Result back into a DevResExtNotifyCustomData. Each
 * call builds its own output, table and CopyValue instance.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// Has no fields. Both converters are static.
    /// </summary>
    class EventNotifyCustomDataParameter
    {
        /// <summary>
        /// EventNotifyCustomDataParameter
        /// </summary>
        public EventNotifyCustomDataParameter()
        {
        }

        /// <summary>
        /// Message pull SDK IF Convert ReqSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>ReqNotifyCustomData SDK IF</returns>
        public static ReqNotifyCustomData ToReqSdkIF(DevReqExtNotifyCustomData input) {
            ReqNotifyCustomData output = new ReqNotifyCustomData();

            // The table has five rows, each keeping the member name on both sides. The first
            // column names the input type.
            string[,] convtbl =
            {
                { "DevReqExtNotifyCustomData.ApplicationRegistration",  "ReqNotifyCustomData.ApplicationRegistration" },
                { "DevReqExtNotifyCustomData.DeviceInformation",        "ReqNotifyCustomData.DeviceInformation" },
                { "DevReqExtNotifyCustomData.Session",                  "ReqNotifyCustomData.Session" },
                { "DevReqExtNotifyCustomData.User",                     "ReqNotifyCustomData.User" },
                { "DevReqExtNotifyCustomData.CustomValue",              "ReqNotifyCustomData.CustomValue" } 
            };
            // false is passed because the first column names the input type.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }
 
        /// <summary>
        /// Message pull SDK IF Convert ResMessage processing
        /// </summary>
        /// <param name="input">Convert processing target SequencePull</param>
        /// <returns>Message pull SDK IF DevResExtNotifyCustomData</returns>
        public static DevResExtNotifyCustomData ToResMessage(ResNotifyCustomData input) {
            DevResExtNotifyCustomData output = new DevResExtNotifyCustomData();

            // A single row: only Result is mapped back.
            string[,] convtbl = {
                { "DevResExtNotifyCustomData.Result",   "ResNotifyCustomData.Result" }
            };
            // true is passed because the first column names the output type in this direction.
            new CopyValue().CopyTo(true, convtbl, input, output);

            return output;
        }
    }
}
