/*
 * Converts authentication messages between the MessagePullBrowser 4.1 library types and the
 * SequencePullLibrary interface types. ToReqSdkIF maps the library request DevReqExtAuthenticate
 * to the SDK request ReqAuthenticate. ToResMessage maps the SDK response ResAuthenticate to the
 * library response DevResExtAuthenticate. Both methods build a two-column member table and a new
 * target, then make one CopyValue.CopyTo call; they share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class EventAuthenticateParameter
    {
        #region コンストラクタ
        public EventAuthenticateParameter()
        {
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Eleven rows, with the left column on DevReqExtAuthenticate and the right on
            // ReqAuthenticate. Names match one to one, including the lower-case theSignedForm, and
            // the strings must match the real member names exactly because nothing checks them at
            // compile time.
            string[,] source_mappingCandidate =
            {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();

            CopyValue val = new CopyValue();
            // false pairs with a table whose left column names the input type.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The left column here names the output type, DevResExtAuthenticate, and the right the
            // input, ResAuthenticate, which reverses the order of the request table above.
            string[,] source_mappingCandidate = 
            {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            CopyValue val = new CopyValue();
            // true goes with the reversed column order of this table. Every ToResMessage and Init
            // converter in these files passes true together with a table whose left column names
            // the target.
            val.CopyTo(true, source_mappingCandidate, input, output);

            return output;
        }
    }
}
