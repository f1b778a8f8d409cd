/*
 * Translates the authenticate exchange between the version 2.0 message types and the SDK interface
 * types. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a ReqAuthenticate, and
 * ToResMessage turns a ResAuthenticate answer back into a DevResExtAuthenticate. Both methods
 * build a table of name pairs and a new output object and pass them to CopyValue.CopyTo. Neither
 * keeps state between calls, so the two can run in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }

        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Twelve rows, one for each member named for the copy. The names are spelled exactly
            // as on the types, including the lower-case theSignedForm.
            String[,] source = new String[12, 2] {
{"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
{"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
{"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
{"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
{"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"},
{"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"},
{"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"},
{"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
{"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
{"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
{"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
{"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"}};
            ReqAuthenticate output = new ReqAuthenticate();
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }

        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The message type stays in the first column even though it is now the output, so the
            // table layout alone does not show direction. The true flag passed below is what
            // differs from ToReqSdkIF.
            String[,] source = new String[5, 2] {
{"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
{"DevResExtAuthenticate.User","ResAuthenticate.User"},
{"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
{"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
{"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}};
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            new CopyValue().CopyTo(true, source, input, output);
            return output;
        }
    }
}
