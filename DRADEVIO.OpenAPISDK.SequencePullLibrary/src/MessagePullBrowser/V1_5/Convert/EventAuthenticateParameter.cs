/*
 * Converts the authenticate exchange between the v1.5 message library's types and this library's
 * own interface types, in both directions. ToReqSdkIF turns an incoming DevReqExtAuthenticate
 * request into a ReqAuthenticate. ToResMessage turns a ResAuthenticate answer back into a
 * DevResExtAuthenticate for the message side. Both methods build a table of member-path pairs,
 * create an empty output object and let a new CopyValue fill it, so the members that travel are
 * the ones listed in the rows.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// Convert to the ReqAuthenticate
        /// </summary>
        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Eleven rows, with the input type on the left. The paths are plain strings, so the
            // compiler does not check them, and a member renamed on either type breaks only at run
            // time unless its row is changed too; names such as theSignedForm must keep their
            // exact spelling.
            string[,] baseList = {
                                     {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                                     {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                                     {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                                     {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                                     {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                                     {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                                     {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                                     {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                                     {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
                                     {"DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"},
                                     {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"}
                                 };

            var output = new IF.ReqAuthenticateNS.ReqAuthenticate();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
        /// <summary>
        /// Convert to the DevResExtAuthenticate
        /// </summary>
        public static OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Here the output type DevResExtAuthenticate is on the left and the input
            // ResAuthenticate is on the right, the reverse of the request table, and the call
            // passes true instead of false.
            string[,] baseList = {
                                     {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                                     {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                                     {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                                     {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                                     {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}
                                 };

            var output = new OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            new CopyValue().CopyTo(true, baseList, input, output);
            return output;
        }
    }
}
