/*
 * Converts the authenticate exchange in both directions between MessagePull3_5Library and
 * SequencePullLibrary types. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a
 * ReqAuthenticate, and ToResMessage turns a ResAuthenticate back into a DevResExtAuthenticate.
 * Each passes a name table to CopyValue.CopyTo. The two methods share no state and can be called
 * in either order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtAuthenticateNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtAuthenticateNS;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        { }
        public static REQEVENT.ReqAuthenticate ToReqSdkIF(DEVREQEXT.DevReqExtAuthenticate input)
        {
            // Twelve rows: the left column names members of the input DevReqExtAuthenticate and
            // the right column names the same members of ReqAuthenticate. The lower-case
            // theSignedForm is spelled the same on both sides.
            string[,] param =
                new string[,]
                {
                    {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                    {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                    {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                    {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                    {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                    {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                    {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                    {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                    {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                    {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
                    {"DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"},
                    {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
                };
            REQEVENT.ReqAuthenticate output = new REQEVENT.ReqAuthenticate();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
        public static DEVRESEXT.DevResExtAuthenticate ToResMessage(RESEVENT.ResAuthenticate input)
        {
            // Five rows with the columns in the same order as the request table, device message
            // type first. Here that means the first column names the output type and the second
            // names the input.
            string[,] param =
                new string[,]
                {
                    {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                    {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                    {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                    {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                    {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
                };
            DEVRESEXT.DevResExtAuthenticate output = new DEVRESEXT.DevResExtAuthenticate();
            // The flag is true exactly in the methods where the table's first column names the
            // output object rather than the input.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
