/*
 * Both methods turn one message type into another by building a new output object and filling it
 * through CopyValue.CopyTo, which follows a two-column table of type.member paths. ToReqSdkIF
 * handles the incoming request and ToResMessage handles the reply. The two calls share no state.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    /// <summary>
    /// Converts the custom-data request and its response for protocol 4.6.
    /// </summary>
    internal class EventNotifyCustomDataParameter
    {
        /// <summary>
        /// Both conversions are static, so this instance is never needed to call them.
        /// </summary>
        public EventNotifyCustomDataParameter()
        {
        }

        public static IF.ReqNotifyCustomDataNS.ReqNotifyCustomData ToReqSdkIF(MessagePull4_6Library.IF.DevReqExtNotifyCustomDataNS.DevReqExtNotifyCustomData input)
        {
            // CustomValue is the payload. The other rows give the same context fields as the other
            // requests.
            string[,] copyMap = new string[,]
            {
                { "DevReqExtNotifyCustomData.ApplicationRegistration", "ReqNotifyCustomData.ApplicationRegistration"},
                { "DevReqExtNotifyCustomData.DeviceInformation", "ReqNotifyCustomData.DeviceInformation"},
                { "DevReqExtNotifyCustomData.Session", "ReqNotifyCustomData.Session"},
                { "DevReqExtNotifyCustomData.User", "ReqNotifyCustomData.User"},
                { "DevReqExtNotifyCustomData.CustomValue", "ReqNotifyCustomData.CustomValue"},
            };

            // A new output object is made on every call and filled in place by the copy below.
            IF.ReqNotifyCustomDataNS.ReqNotifyCustomData output = new IF.ReqNotifyCustomDataNS.ReqNotifyCustomData();
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }

        public static MessagePull4_6Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData ToResMessage(IF.ResNotifyCustomDataNS.ResNotifyCustomData input)
        {
            // Only Result is sent back to the printer.
            string[,] copyMap = new string[,]
            {
                { "DevResExtNotifyCustomData.Result", "ResNotifyCustomData.Result"},
            };

            MessagePull4_6Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData output = new MessagePull4_6Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
            // In this table the left column names the output type and the right names the input,
            // the reverse of ToReqSdkIF, and CopyTo gets true instead of false.
            new CopyValue().CopyTo(true, copyMap, input, output);
            return output;
        }
    }
}
