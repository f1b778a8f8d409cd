/*
 * Builds the V1_0 outbound notify-authenticate message from the SDK IF request. The one static
 * method lists nine field-path pairs and creates an empty message object. CopyValue.CopyTo then
 * fills that object from the input, and the method returns it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    class NotifyAuthenticateParameter
    {
        /// <summary>
        /// Private constructor keeps callers on the static method.
        /// </summary>
        private NotifyAuthenticateParameter()
        {
            // なにもしない.
        }

        public static MessageAuthBrowser1_0Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate ToReqMessage(
            IF.ReqNotifyAuthenticateNS.ReqNotifyAuthenticate input)
        {
            // The left column names paths on the returned message and the right column names the
            // matching paths on the input, so each row lists the output path first.
            var listKeyPair = new string[,] {
                {@"AppReqExtNotifyAuthenticate.ApplicationRegistration",@"ReqNotifyAuthenticate.ApplicationRegistration"},
                {@"AppReqExtNotifyAuthenticate.AuthenticationDevice",@"ReqNotifyAuthenticate.AuthenticationDevice"},
                {@"AppReqExtNotifyAuthenticate.ConfirmConnectType",@"ReqNotifyAuthenticate.ConfirmConnectType"},
                {@"AppReqExtNotifyAuthenticate.AuthenticationState",@"ReqNotifyAuthenticate.AuthenticationState"},
                {@"AppReqExtNotifyAuthenticate.User",@"ReqNotifyAuthenticate.User"},
                {@"AppReqExtNotifyAuthenticate.Track",@"ReqNotifyAuthenticate.Track"},
                {@"AppReqExtNotifyAuthenticate.Message",@"ReqNotifyAuthenticate.Message"},
                {@"AppReqExtNotifyAuthenticate.UserInformation",@"ReqNotifyAuthenticate.UserInformation"},
                {@"AppReqExtNotifyAuthenticate.AnyParameterList",@"ReqNotifyAuthenticate.AnyParameterList"},
           };

            var output = new MessageAuthBrowser1_0Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate();

            // Passes true, like the other methods here whose input is the right-hand column type.
            new CopyValue().CopyTo(true, listKeyPair, input, output);

            return output;
        }
    }
}
