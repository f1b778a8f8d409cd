/*
 * Converts both directions of the authenticate exchange between the MessagePull4_8Library message
 * types and the SDK's interface types. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a
 * ReqAuthenticate. ToResMessage turns the SDK's ResAuthenticate answer back into a
 * DevResExtAuthenticate. Both methods build a string table of same-named member paths, create a
 * fresh output and let CopyValue.CopyTo fill it from the input. Each call builds its own table and
 * CopyValue instance, so nothing is shared between calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtAuthenticateNS;

using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {

        }

        public static ReqAuthenticate ToReqSdkIF(
            DevReqExtAuthenticate input)
        {
            // Thirteen rows, one per member carried over, with the message type in the first
            // column and the SDK type in the second. A member left out of this table is not listed
            // for copying. The first dimension must match the row count for the initializer to
            // compile.
            string[,] args_link = new string[13, 2]{
                { "DevReqExtAuthenticate.Session" , "ReqAuthenticate.Session" }
                ,{ "DevReqExtAuthenticate.ApplicationRegistration" , "ReqAuthenticate.ApplicationRegistration" }
                ,{ "DevReqExtAuthenticate.DeviceInformation" , "ReqAuthenticate.DeviceInformation" }
                ,{ "DevReqExtAuthenticate.User" , "ReqAuthenticate.User" }
                ,{ "DevReqExtAuthenticate.Langcode" , "ReqAuthenticate.Langcode" }
                ,{ "DevReqExtAuthenticate.CustomValue" , "ReqAuthenticate.CustomValue" }
                ,{ "DevReqExtAuthenticate.CustomAuthValue" , "ReqAuthenticate.CustomAuthValue" }
                ,{ "DevReqExtAuthenticate.AuthenticationDevice" , "ReqAuthenticate.AuthenticationDevice" }
                ,{ "DevReqExtAuthenticate.FileName" , "ReqAuthenticate.FileName" }
                ,{ "DevReqExtAuthenticate.theSignedForm" , "ReqAuthenticate.theSignedForm" }
                ,{ "DevReqExtAuthenticate.AnyParameterList" , "ReqAuthenticate.AnyParameterList" }
                ,{ "DevReqExtAuthenticate.LoginInfo" , "ReqAuthenticate.LoginInfo" }
                ,{ "DevReqExtAuthenticate.AuthenticationType" , "ReqAuthenticate.AuthenticationType" }
            };

            ReqAuthenticate output
                = new ReqAuthenticate();

            CopyValue copyValue = new CopyValue();

            // false here goes with the first column naming the input type, DevReqExtAuthenticate.
            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }

        public static DevResExtAuthenticate ToResMessage(
            ResAuthenticate input)
        {
            // The column order stays message type first and SDK type second, even though the
            // message type is now the output. Only seven members are paired, from Result to GUID.
            string[,] args_link = new string[7, 2]{
                { "DevResExtAuthenticate.Result" , "ResAuthenticate.Result" }
                ,{ "DevResExtAuthenticate.User" , "ResAuthenticate.User" }
                ,{ "DevResExtAuthenticate.Track" , "ResAuthenticate.Track" }
                ,{ "DevResExtAuthenticate.Message" , "ResAuthenticate.Message" }
                ,{ "DevResExtAuthenticate.UserInformation" , "ResAuthenticate.UserInformation" }
                ,{ "DevResExtAuthenticate.RequestInfo" , "ResAuthenticate.RequestInfo" }
                ,{ "DevResExtAuthenticate.GUID" , "ResAuthenticate.GUID" }
            };

            DevResExtAuthenticate output
                = new DevResExtAuthenticate();

            CopyValue copyValue = new CopyValue();

            // Passes true because the first column names the output type, the reverse of
            // ToReqSdkIF above. A row added here must keep the same column order to match this
            // flag.
            copyValue.CopyTo(true, args_link, input, output);

            return output;
        }
    }
}
