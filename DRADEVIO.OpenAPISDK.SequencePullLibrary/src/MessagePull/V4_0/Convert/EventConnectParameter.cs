using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// EventConnect of IF for class
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// EventConnectParameter
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Message pull SDK IF Convert ReqSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>ReqConnect SDK IF</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input) {
            // Only three members travel on connect. No session is read from the device at this
            // point.
            ReqConnect output = new ReqConnect();

            // The left column names the device-message type and the right column the SDK type.
            // Every row maps a member to the same name.
            string[,] convtbl =            
            {
                { "DevReqExtConnect.ApplicationRegistration",   "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation",         "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode",                  "ReqConnect.Langcode" } 
            };
            // false goes with reading from the left-column type, here the device request.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }
 
        /// <summary>
        /// Message pull SDK IF Convert ResMessage processing
        /// </summary>
        /// <param name="input">Convert processing target SequencePull</param>
        /// <returns>Message pull SDK IF DevResExtConnect</returns>
        public static DevResExtConnect ToResMessage(ResConnect input) {
            // The output is created empty, and only the rows below are filled from the SDK
            // response.
            DevResExtConnect output = new DevResExtConnect();

            // The session is copied out of ResConnect, which makes the connect reply the place
            // where the device receives it. The table keeps the device-message type in the left
            // column.
            string[,] convtbl = {
                { "DevResExtConnect.Result",    "ResConnect.Result" },
                { "DevResExtConnect.Session",   "ResConnect.Session" },
                };
            // true goes with filling the left-column type. The column order is unchanged from the
            // request direction.
            new CopyValue().CopyTo(true, convtbl, input, output);

            return output;
        }
    }
}
