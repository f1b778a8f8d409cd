/*
 * Translates authentication exchanges between the message-pull 2.1 message types and the SDK
 * interface types, in both directions. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a
 * ReqAuthenticate, and ToResMessage turns the SDK's ResAuthenticate reply back into a
 * DevResExtAuthenticate. Both build a table of dotted member names, create an empty target and let
 * CopyValue.CopyTo fill it. The two calls differ only in the table and in the boolean passed
 * first.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        } // EventAuthenticateParameter

        static public ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // The left column names the input message type and the right column the
            // ReqAuthenticate output. Member names match one for one, including theSignedForm.
            string[,] copyTable = 
            {
                { "DevReqExtAuthenticate.Session" , "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration" , "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation" , "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User" , "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.Langcode" , "ReqAuthenticate.Langcode" },
                { "DevReqExtAuthenticate.CustomValue" , "ReqAuthenticate.CustomValue" },
                { "DevReqExtAuthenticate.CustomAuthValue" , "ReqAuthenticate.CustomAuthValue" },
                { "DevReqExtAuthenticate.AuthenticationDevice" , "ReqAuthenticate.AuthenticationDevice" },
                { "DevReqExtAuthenticate.FileName" , "ReqAuthenticate.FileName" },
                { "DevReqExtAuthenticate.theSignedForm" , "ReqAuthenticate.theSignedForm" },
                { "DevReqExtAuthenticate.AnyParameterList" , "ReqAuthenticate.AnyParameterList" },
                { "DevReqExtAuthenticate.LoginInfo" , "ReqAuthenticate.LoginInfo" },
            };

            ReqAuthenticate output = new ReqAuthenticate();

            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToReqSdkIF
        static public DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Here the left column names the output type, DevResExtAuthenticate, and the right
            // column names the ResAuthenticate input. The column order is the same as in
            // ToReqSdkIF even though the direction is reversed.
            string[,] copyTable = 
            {
                { "DevResExtAuthenticate.Result" , "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User" , "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track" , "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message" , "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation" , "ResAuthenticate.UserInformation" },
            };

            DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            // true goes with the reversed column roles in this table, so change the flag and the
            // table together.
            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        } // ToResMessage
    } // class
} // namespace
