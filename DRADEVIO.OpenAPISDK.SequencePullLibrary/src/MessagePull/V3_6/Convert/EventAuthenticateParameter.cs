/*
 * Converts the authenticate exchange in both directions. ToReqSdkIF turns a DevReqExtAuthenticate
 * message into an SDK ReqAuthenticate, and ToResMessage turns the SDK's ResAuthenticate back into
 * a DevResExtAuthenticate message. Each method builds a name-pair table, creates an empty output,
 * passes all three to CopyValue.CopyTo and returns the output. The two methods share nothing and
 * can be called in any order.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }
        // Authenticate
        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // There are twelve rows, each with the DevReqExtAuthenticate input member on the left
            // and the same-named ReqAuthenticate member on the right, such as LoginInfo to
            // LoginInfo.
            String[,] rule =
            {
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
                {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"}
            };

            IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
        public static MessagePull3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Here the columns are swapped compared with the request table: the left names the
            // DevResExtAuthenticate output and the right the ResAuthenticate input. In both tables
            // the message-side type stays first.
            String[,] rule =
            {
            {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
            {"DevResExtAuthenticate.User","ResAuthenticate.User"},
            {"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
            {"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
            {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}
            };

            MessagePull3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessagePull3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // True goes with the output-first table above. Every converter here passes false when
            // the first column names the input and true when it names the output, so the flag and
            // the column order must change together.
            new CopyValue().CopyTo(true, rule, input, output);

            return output;
        }
    }
}
