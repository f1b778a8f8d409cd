/*
 * Converts between the SDK function-limitation types and the version 1.0 message types.
 * ToResMessage fills a response message from the SDK response, and ToReqSdkIF fills an SDK request
 * from a request message. Each builds a path map and passes it, with a direction flag, to
 * CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    using IF1_0ResGetFunctionLimitationMessage = MessageAuthBrowser1_0Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation;
    using IFResGetFunctionLimitationSdk = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS.ResGetFunctionLimitation;
    using IFReqGetFunctionLimitationSdk = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation;
    using IF1_0ReqGetFunctionLimitationMessage = MessageAuthBrowser1_0Library.IF.DevReqExtGetFunctionLimitationNS.DevReqExtGetFunctionLimitation;

    internal class EventGetFunctionLimitationParameter
    {
        private EventGetFunctionLimitationParameter()
        {
        }

        public static IF1_0ResGetFunctionLimitationMessage ToResMessage(IFResGetFunctionLimitationSdk input){
            // In each row the left path names the message type and the right path the SDK type, so
            // Result, User and FunctionLimitation keep their names across the two types.
            string[,] copyMap = {
                { "DevResExtGetFunctionLimitation.Result", "ResGetFunctionLimitation.Result" },
                { "DevResExtGetFunctionLimitation.User", "ResGetFunctionLimitation.User" },
                { "DevResExtGetFunctionLimitation.FunctionLimitation", "ResGetFunctionLimitation.FunctionLimitation" }
            };
            IF1_0ResGetFunctionLimitationMessage output = new IF1_0ResGetFunctionLimitationMessage();
            CopyValue cp = new CopyValue();
            // True is passed here, where the output is the message object.
            cp.CopyTo(true, copyMap, input, output);
            return output;
        }

        public static IFReqGetFunctionLimitationSdk ToReqSdkIF(IF1_0ReqGetFunctionLimitationMessage input)
        {
            // The rows keep the message path on the left and the SDK path on the right, the same
            // order as in ToResMessage, even though the copy now goes into the SDK object.
            string[,] copyMap = {
                { "DevReqExtGetFunctionLimitation.ApplicationRegistration", "ReqGetFunctionLimitation.ApplicationRegistration" },
                { "DevReqExtGetFunctionLimitation.DeviceInformation", "ReqGetFunctionLimitation.DeviceInformation" },
                { "DevReqExtGetFunctionLimitation.User", "ReqGetFunctionLimitation.User" }
            };

            IFReqGetFunctionLimitationSdk output = new IFReqGetFunctionLimitationSdk();
            CopyValue cp = new CopyValue();
            // False is passed here, the opposite flag to ToResMessage, matching the output now
            // being the SDK object and the input the message.
            cp.CopyTo(false, copyMap, input, output);
            return output;
        }
    }
}
