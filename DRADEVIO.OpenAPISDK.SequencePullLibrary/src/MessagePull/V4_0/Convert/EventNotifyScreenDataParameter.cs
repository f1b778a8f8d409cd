/*
 * Converts the screen-data notification between the 4.0 message types and the SequencePull SDK
 * interface types. ToReqSdkIF turns an incoming DevReqExtNotifyScreenData into a
 * ReqNotifyScreenData, and ToResMessage turns a ResNotifyScreenData reply back into a
 * DevResExtNotifyScreenData. Both methods build a table of property-name pairs and pass it, with a
 * new output object, to CopyValue.CopyTo, which fills that output. No state is kept between calls,
 * and the private constructor leaves the static methods as the only entry points.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// EventNotifyScreenDataParameterクラス
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// EventNotifyScreenData
        /// </summary>
        private EventNotifyScreenDataParameter() { }

        /// <summary>
        /// 4.0 Message to 4.0 SDKIF
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            // Each row pairs a message property with its SDK interface property as "Type.Property"
            // strings, with the message side in the first column. Adding a field to the conversion
            // means adding one row here.
            string[,] copyMapping = 
                {
                    { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration" },
                    { "DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation" },
                    { "DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session" },
                    { "DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User" },
                    { "DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen" },
                    { "DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"}
                };
            ReqNotifyScreenData output = new ReqNotifyScreenData();
            // The flag is false here, where the input is the message side, and true in
            // ToResMessage, where the output is.
            new CopyValue().CopyTo(false, copyMapping, input, output);
            return output;
        }

        /// <summary>
        /// 4.0 SDKIF to 4.0 Message
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {
            // Only Result is mapped back, so the returned message carries no other values from the
            // ResNotifyScreenData.
            string[,] copyMapping = 
                {
                    { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" }
                };
            DevResExtNotifyScreenData output = new DevResExtNotifyScreenData();
            new CopyValue().CopyTo(true, copyMapping, input, output);
            return output;
        }
    }
}
