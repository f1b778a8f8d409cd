/*
 * Builds the version 1.0 change-screen request message from the SDK request object by handing a
 * path map to CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    using IF1_0AppReqExtChangeScreenMessage = MessageAuthBrowser1_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;
    using IFReqChangeScreenSdk = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS.ReqChangeScreen;

    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        public static IF1_0AppReqExtChangeScreenMessage ToReqMessage(IFReqChangeScreenSdk input)
        {
            // Each row pairs a path on the message type with the matching path on the SDK type.
            // Here the four members keep the same name on both sides, and only the root type name
            // differs.
            string[,] copyMap = {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
            };

            IF1_0AppReqExtChangeScreenMessage output = new IF1_0AppReqExtChangeScreenMessage();
            CopyValue cp = new CopyValue();
            // Called with true, the same flag used by the other conversions here that build a
            // message from an SDK object.
            cp.CopyTo(true, copyMap, input, output);
            return output;
        }
    }
}
