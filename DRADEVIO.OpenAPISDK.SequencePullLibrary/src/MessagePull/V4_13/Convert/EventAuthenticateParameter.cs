/*
 * Converts the authentication exchange in both directions. ToReqSdkIF turns a
 * DevReqExtAuthenticate message into a ReqAuthenticate, and ToResMessage turns a ResAuthenticate
 * back into a DevResExtAuthenticate. Both describe the member mapping as a two-column table of
 * dotted paths, create an empty output and let CopyValue.CopyTo do the copying. They differ in the
 * flag they pass and in which column names the input type. The class keeps no state, so the two
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }

        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // The table has 14 rows, more than any other request table in these files. Each row is
            // a DevReqExtAuthenticate path followed by the same-named ReqAuthenticate path.
            // Besides the common session, registration, device and user members, it carries login,
            // custom and signed-form details.
            string[,] CopySet =
            {
                {"DevReqExtAuthenticate.Session",               "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration",    "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation",     "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User",                  "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.Langcode",              "ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomValue",           "ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.CustomAuthValue",       "ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice",  "ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName",              "ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm",         "ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.ExtUserAttributeInfo",  "ReqAuthenticate.ExtUserAttributeInfo"},
                {"DevReqExtAuthenticate.AnyParameterList",      "ReqAuthenticate.AnyParameterList"},
                {"DevReqExtAuthenticate.LoginInfo",             "ReqAuthenticate.LoginInfo"},
                {"DevReqExtAuthenticate.AuthenticationType",    "ReqAuthenticate.AuthenticationType"}
            };

            IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();

            CopyValue cpv = new CopyValue();
            // Passes false, the same flag every ToReqSdkIF in these files passes.
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }

        public static MessagePull4_13Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Here the first column names the output type DevResExtAuthenticate and the second the
            // input type ResAuthenticate, the reverse of the request table. The comma after the
            // last of the 7 rows is legal in a C# array initializer and adds no row.
            string[,] CopySet =
            {
                {"DevResExtAuthenticate.Result",                "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User",                  "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track",                 "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message",               "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation",       "ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.RequestInfo",           "ResAuthenticate.RequestInfo"},
                {"DevResExtAuthenticate.GUID",                  "ResAuthenticate.GUID"},
            };

            MessagePull4_13Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessagePull4_13Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            CopyValue cpv = new CopyValue();
            // The true flag goes with the output-first column order above; every ToResMessage in
            // these files pairs the two this way.
            cpv.CopyTo(true, CopySet, input, output);

            return (output);
        }
    }
}
