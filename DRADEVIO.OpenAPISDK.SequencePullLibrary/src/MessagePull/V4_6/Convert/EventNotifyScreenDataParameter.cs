using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert {
    /// <summary>
    /// Class for converting from a request message to SDK format.
    /// Class for converting from a response message to SDK format.
    /// </summary>
    internal class EventNotifyScreenDataParameter {
        /// <summary>
        /// Constructor method.
        /// </summary>
        private EventNotifyScreenDataParameter() {
        }

        /// <summary>
        /// Method for converting from a request message to SDK format.
        /// </summary>
        /// <param name="input">Request information message</param>
        /// <returns>Request information (SDK format)</returns>
        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input) {
            // Each row pairs a member path on the incoming message with the path on the SDK
            // request. The prefix before the dot is the type name, and each part must match a real
            // member name, since the pairing is by these strings alone.
            string[,] ConvertInfo ={    // Information about relationships created for each message (source and original message)
                {"DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"}, 
                {"DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation"},
                {"DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session"},
                {"DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User"},
                {"DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
                {"DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"}
                 };
            // Create request message
            ReqNotifyScreenData output = new ReqNotifyScreenData();
            // The first argument is false here, while the response direction passes true. Keep
            // that difference when adding rows, since CopyTo decides how to treat the pair by this
            // flag.
            new CopyValue().CopyTo(false, ConvertInfo, input, output);
            // A new object is built on every call, so the caller owns the result and nothing is
            // shared between calls.
            return output;
        }


        /// <summary>
        /// Method for converting from a response message to SDK format.
        /// </summary>
        /// <param name="input">Response information (SDK format)</param>
        /// <returns>Response information (Message format)</returns>
        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input) {
            // Only Result is mapped back, so any other member set on the SDK response never
            // reaches the device message.
            string[,] ConvertInfo ={    // Information about relationships created for each message (source and original message)
                {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"}
                 };
            // Create response message
            DevResExtNotifyScreenData output = new DevResExtNotifyScreenData();
            // The flag is true in the response direction, unlike the false used for the request.
            new CopyValue().CopyTo(true, ConvertInfo, input, output);
            return output;
        }
    }
}
