using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert {
    /// <summary>
    /// Class for converting from a request message to SDK format.
    /// Class for converting from a response message to SDK format.
    /// </summary>
    internal class EventSetPrintLimitationParameter {
        /// <summary>
        /// Constructor method.
        /// </summary>
        public EventSetPrintLimitationParameter() {
        }

        /// <summary>
        /// Method for converting from a request message to SDK format.
        /// </summary>
        /// <param name="input">Request information message</param>
        /// <returns>Request information (SDK format)</returns>
        public static ReqSetPrintLimitation ToReqSdkIF(DevReqExtSetPrintLimitation input) {
            // Each row pairs the path on the device message with the path on the SDK request.
            // Renaming a member on either type means changing the matching string here too.
            string[,] ConvertInfo ={    // Information about relationships created for each message (source and original message)
                {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"}, 
                {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"},
                {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"},
                {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"},
                {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
                 };
            // Create request message
            ReqSetPrintLimitation output = new ReqSetPrintLimitation();
            // The request direction passes false, as the other converters in this namespace do.
            new CopyValue().CopyTo(false, ConvertInfo, input, output);
            // The result is always a new object, and input is only read from.
            return output;
        }


        /// <summary>
        /// Method for converting from a response message to SDK format.
        /// </summary>
        /// <param name="input">Response information (SDK format)</param>
        /// <returns>Response information (Message format)</returns>
        public static DevResExtSetPrintLimitation ToResMessage(ResSetPrintLimitation input) {
            // Only Result goes back to the device. Other members of the SDK response are not
            // copied.
            string[,] ConvertInfo ={    // Information about relationships created for each message (source and original message)
                {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
                 };
            // Create response message
            DevResExtSetPrintLimitation output = new DevResExtSetPrintLimitation();
            // The response direction passes true.
            new CopyValue().CopyTo(true, ConvertInfo, input, output);
            return output;
        }
    }
}
