/*
 * Handles the V3_6 authentication exchange. ToReqSdkIF copies the device's authenticate request
 * message into the SDK ReqAuthenticate object. ToResMessage copies the SDK ResAuthenticate reply
 * back into the device response message. Each direction builds its own path table and new output,
 * then makes one CopyValue.CopyTo call, passing false when reading a message and true when
 * building one. The two methods share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.TrackNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// Class with a method to create SDK I/F object by using DevReqExtAuthenticate instance.
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// EventAuthenticateParameter constructor method.
        /// </summary>
        private EventAuthenticateParameter()
        {

        }

        /// <summary>
        /// Create ReqAuthenticate instance from DevReqExtAuthenticate instance.
        /// </summary>
        /// <param name="input">DevReqExtAuthenticate instance</param>
        /// <returns>ReqAuthenticate instance</returns>
        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessageAuth3_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Twelve request members are named, among them the session, custom authentication
            // values, the authentication device and the any-parameter list. theSignedForm is
            // spelled as the member it names. Because CopyTo receives paths as strings, a misspelt
            // row is not caught by the compiler.
            string[,] map = 
            {
                {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"}
                ,{"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"}
                ,{"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"}
                ,{"DevReqExtAuthenticate.User","ReqAuthenticate.User"}
                ,{"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"}
                ,{"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"}
                ,{"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"}
                ,{"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"}
                ,{"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"}
                ,{"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"}
                ,{"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"}
                ,{"DevReqExtAuthenticate.Screen","ReqAuthenticate.Screen"}
            };
            IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();
            // False here, since the incoming message is the input.
            new CopyValue().CopyTo(false, map, input, output);
            return output;
        }

        /// <summary>
        /// Create DevResExtAuthenticate instance from ResAuthenticate instance.
        /// </summary>
        /// <param name="input">ResAuthenticate instance</param>
        /// <returns>DevResExtAuthenticate instance</returns>
        public static MessageAuth3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Eight reply members go back to the device, among them ParameterReset,
            // AuthenticationState, User, Track and AnyParameterList. A member set on
            // ResAuthenticate but missing from this table is not named to CopyTo.
            string[,] map = 
            {
                {"DevResExtAuthenticate.Result","ResAuthenticate.Result"}
                ,{"DevResExtAuthenticate.ParameterReset","ResAuthenticate.ParameterReset"}
                ,{"DevResExtAuthenticate.AuthenticationState","ResAuthenticate.AuthenticationState"}
                ,{"DevResExtAuthenticate.User","ResAuthenticate.User"}
                ,{"DevResExtAuthenticate.Track","ResAuthenticate.Track"}
                ,{"DevResExtAuthenticate.Message","ResAuthenticate.Message"}
                ,{"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}
                ,{"DevResExtAuthenticate.AnyParameterList","ResAuthenticate.AnyParameterList"}
            };
            MessageAuth3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessageAuth3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // True here, since the SDK reply object is the input and a new message object is the
            // output.
            new CopyValue().CopyTo(true, map, input, output);
            return output;
        }
    }
}
