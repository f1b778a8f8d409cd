/*
 * Converts authentication traffic in both directions between the message library and the SDK.
 * ToReqSdkIF turns an incoming DevReqExtAuthenticate request into the SDK's ReqAuthenticate.
 * ToResMessage turns the SDK's ResAuthenticate answer back into a DevResExtAuthenticate message.
 * Each method builds a table of paired member names, creates an empty output object and lets
 * CopyValue.CopyTo fill it from the input. The two methods share nothing but this pattern, so they
 * can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class EventAuthenticateParameter
    {
        public EventAuthenticateParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Twelve rows, each pairing a member of the input DevReqExtAuthenticate (left) with
            // the identically named ReqAuthenticate member (right).
            string[,] nameMapping =
            {
                { "DevReqExtAuthenticate.Session","ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User","ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode" },
                { "DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue" },
                { "DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice" },
                { "DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName" },
                { "DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm" },
                { "DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList" },
                { "DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo" },
                { "DevReqExtAuthenticate.AuthenticationType","ReqAuthenticate.AuthenticationType" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            // A new CopyValue and a new output object on each call, so repeated conversions never
            // share a result object.
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The columns are reversed from the request table. The left column names the output
            // type DevResExtAuthenticate and the right column the input ResAuthenticate.
            string[,] nameMapping =
            {
                { "DevResExtAuthenticate.Result","ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User","ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track","ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message","ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation" },
                { "DevResExtAuthenticate.RequestInfo","ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID","ResAuthenticate.GUID" },
            };
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // Passes true, as every conversion producing a message-library type does; the request
            // direction above passes false.
            new CopyValue().CopyTo(true, nameMapping, input, output);
            return output;
        }
    }
}
