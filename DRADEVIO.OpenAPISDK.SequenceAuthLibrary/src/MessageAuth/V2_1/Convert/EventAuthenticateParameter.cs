/*
 * Converts the 2.1 message library's authenticate request into the SDK request, and the SDK
 * authenticate response back into the message response, through one static class with a private
 * constructor. Both methods build a path table with message paths in column 0 and SDK paths in
 * column 1. Each creates an empty target and passes the flag, the table, the input and the target
 * to CopyValue.CopyTo. The flag is false when the SDK object is built and true when the message
 * object is built.
 */
using System;
using System.Collections.Generic;
using SdkIf = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using Sdk = DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using Msg = DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// Event処理に関するSDK⇔Message間変換
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// Private, so only the two static converters are used.
        /// </summary>
        private EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// SdkIFに認証要求パラメータを埋めます。
        /// </summary>
        /// <param name="input">認証要求</param>
        /// <returns>SdkIFに認証要求パラメータ</returns>
        static public SdkIf.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(Msg.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Twelve rows. The [12, 2] size must equal the number of initializer rows, or the code
            // does not compile. The paths are plain strings that the compiler does not check
            // against the properties; theSignedForm is written with a lowercase t on both sides.
            string[,] DataMap = new string[12, 2]{
                {"DevReqExtAuthenticate.Session", 
                    "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", 
                    "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", 
                    "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", 
                    "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.Langcode", 
                    "ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomAuthValue", 
                    "ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.CustomValue", 
                    "ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice", 
                    "ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName", 
                    "ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm", 
                    "ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.AnyParameterList", 
                    "ReqAuthenticate.AnyParameterList"},
                {"DevReqExtAuthenticate.Screen", 
                    "ReqAuthenticate.Screen"}
            };

            SdkIf.ReqAuthenticateNS.ReqAuthenticate ret = new SdkIf.ReqAuthenticateNS.ReqAuthenticate();
            // False: ret, a new SDK request, is the destination for the twelve listed paths.
            new CopyValue().CopyTo(false, DataMap, input, ret);
            return ret;

        }

        /// <summary>
        /// Messageに認証応答パラメータを埋めます。
        /// </summary>
        /// <param name="input">認証応答</param>
        /// <returns>Messageに認証応答パラメータ</returns>
        static public Msg.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(SdkIf.ResAuthenticateNS.ResAuthenticate input)
        {

            // Eight rows. The response map is not the reverse of the request map: for example,
            // Result, ParameterReset and UserInformation appear only here, and Session appears
            // only in the request.
            string[,] DataMap = new string[8, 2]{
                {"DevResExtAuthenticate.Result", 
                    "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.ParameterReset", 
                    "ResAuthenticate.ParameterReset"},
                {"DevResExtAuthenticate.AuthenticationState", 
                    "ResAuthenticate.AuthenticationState"},
                {"DevResExtAuthenticate.User", 
                    "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track",
                    "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message", 
                    "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation", 
                    "ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.AnyParameterList", 
                    "ResAuthenticate.AnyParameterList"}
            };

            Msg.DevResExtAuthenticateNS.DevResExtAuthenticate ret = new Msg.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // True because ret, the message response, is the destination.
            new CopyValue().CopyTo(true, DataMap, input, ret);
            return ret;

        }

    }

}
