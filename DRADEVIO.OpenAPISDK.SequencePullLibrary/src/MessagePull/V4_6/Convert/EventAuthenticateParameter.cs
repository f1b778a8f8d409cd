/*
 * Translates authentication messages between the version 4.6 message-pull types and the SDK's own
 * types, in both directions. ToReqSdkIF turns an incoming device authenticate request into a
 * ReqAuthenticate, and ToResMessage turns a ResAuthenticate back into a device response message.
 * Each call builds its own table of property paths, creates a fresh output object and leaves the
 * copying to CopyValue.CopyTo, so calls share no state.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }

        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessagePull4_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Thirteen rows, each mapping a DevReqExtAuthenticate path to the same-named
            // ReqAuthenticate path. This includes the lower-case theSignedForm, which is spelled
            // that way on both sides.
            string[,] copyMap = new string[,]
            {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                { "DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                { "DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
                { "DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"},
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" },
            };

            IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }

        public static MessagePull4_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // In this table the left column names the output type (DevResExtAuthenticate) and the
            // right column the input (ResAuthenticate), the reverse of the request table above.
            string[,] copyMap = new string[,]
            {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                { "DevResExtAuthenticate.User", "ResAuthenticate.User"},
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"},
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"},
            };

            MessagePull4_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessagePull4_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // Passes true where the request conversion passes false, alongside the reversed column
            // order of this table.
            new CopyValue().CopyTo(true, copyMap, input, output);
            return output;
        }
    }
}
