/*
 * Converts the authenticate exchange in both directions. An incoming DevReqExtAuthenticate message
 * becomes the SDK's ReqAuthenticate, and the SDK's ResAuthenticate answer becomes a
 * DevResExtAuthenticate message. Each method builds its own table of same-named member paths and
 * creates an empty target for CopyValue.CopyTo to fill. The two conversions share no state and can
 * be called in any order.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }
        /// <summary>
        /// Maps the eleven request members listed below, from session and login details to the file
        /// name and signed form, onto a new ReqAuthenticate.
        /// </summary>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // The message-library path is in the first column and the SDK path in the second; for
            // example DevReqExtAuthenticate.LoginInfo pairs with ReqAuthenticate.LoginInfo.
            string[,] CopyTable =
            {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                {"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
                {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"}
            };
            ReqAuthenticate outputRes = new ReqAuthenticate();
            new CopyValue().CopyTo(false, CopyTable, input, outputRes);
            return outputRes;
        }
        /// <summary>
        /// Builds the outgoing message from the SDK answer. The table still lists the
        /// message-library path first, even though that side is now the target.
        /// </summary>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Five rows: Result, User, Track, Message and UserInformation; a DevResExtAuthenticate
            // member outside this list has no row here.
            string[,] CopyTable =
            {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                {"DevResExtAuthenticate.User", "ResAuthenticate.User" },
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"},
            };
            DevResExtAuthenticate outputRes = new DevResExtAuthenticate();
            // CopyTo is called with true, as in every SDK-to-message conversion in this folder.
            new CopyValue().CopyTo(true, CopyTable, input, outputRes);
            return outputRes;
        }
    }
}
