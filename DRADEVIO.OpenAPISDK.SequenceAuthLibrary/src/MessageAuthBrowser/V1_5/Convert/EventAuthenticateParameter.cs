/*
 * Maps the authenticate exchange between the 1.5 browser message library and the sequence library.
 * ToReqSdkIF turns an incoming DevReqExtAuthenticate into a ReqAuthenticate, and ToResMessage
 * turns a ResAuthenticate back into a DevResExtAuthenticate. Both directions describe the mapping
 * as a table of member-path pairs, create an empty target and fill it with a single
 * CopyValue.CopyTo call before returning it. Neither method keeps state between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// The constructor is private because the class only offers static conversions and is never
        /// instantiated.
        /// </summary>
        private EventAuthenticateParameter() { }

        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // There are ten rows, with the DevReqExtAuthenticate side in the left column and
            // ReqAuthenticate in the right, each pairing the same member name. They cover Session,
            // the registration and device data, the language code, the custom values, the
            // authentication device, the file name, the signed form and the open AnyParameterList.
            string[,] param = {
                                  { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" }
                                , { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" }
                                , { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" }
                                , { "DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode" }
                                , { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue" }
                                , { "DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue" }
                                , { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" }
                                , { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" }
                                , { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" }
                                , { "DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList" }
                             };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate requset = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            CopyValue copy = new CopyValue();
            // The first argument is false here, where the message-library side (the table's left
            // column) is the source. ToResMessage passes true, where that side is the target.
            copy.CopyTo(false, param, input, requset);

            return requset;
        }

        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The response table keeps the same column layout, with the message-library side on
            // the left even though it is now the target. It carries Result, AuthenticationState,
            // User, Track, UserInformation and AnyParameterList, so request-only members such as
            // Session have no row here.
            string[,] param = {
                                  { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" }
                                , { "DevResExtAuthenticate.AuthenticationState", "ResAuthenticate.AuthenticationState" }
                                , { "DevResExtAuthenticate.User", "ResAuthenticate.User" }
                                , { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" }
                                , { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" }
                                , { "DevResExtAuthenticate.AnyParameterList", "ResAuthenticate.AnyParameterList" }
                             };

            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue copy = new CopyValue();
            // Each call builds a fresh CopyValue and a fresh target object, so no instance is
            // shared between conversions made through this class.
            copy.CopyTo(true, param, input, response);

            return response;
        }
    }
}
