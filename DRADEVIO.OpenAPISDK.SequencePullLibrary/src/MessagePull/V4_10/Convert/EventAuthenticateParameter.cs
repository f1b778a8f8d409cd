/*
 * Converts authentication messages both ways. ToReqSdkIF turns an incoming DevReqExtAuthenticate
 * into a ReqAuthenticate, and ToResMessage turns a ResAuthenticate back into a
 * DevResExtAuthenticate. Both methods build a string table of member-name pairs and pass it to
 * CopyValue.CopyTo with a direction flag, the input and a newly created output. The two methods
 * share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// Authenticate構造体の変更
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
        }
        /// <summary>
        /// Authenticate構造体の変更（XML適合から受渡し用）
        /// </summary>
        /// <param name="input">変更元構造体(DevReqExtAuthenticate)</param>
        /// <returns>変更後構造体(ReqAuthenticate)</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Fourteen rows each pair a DevReqExtAuthenticate member with the ReqAuthenticate
            // member of the same name. The lower-case theSignedForm is written the same way on
            // both sides.
            string[,] map = { 
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                { "DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                { "DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
                { "DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo"},
                { "DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"},
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"}
                };
            ReqAuthenticate output = new ReqAuthenticate();
            CopyValue copyValue = new CopyValue();
            // false matches this map's layout, in which the first column names the input type
            // DevReqExtAuthenticate.
            copyValue.CopyTo(false, map, input, output);
            return output;
        }


        /// <summary>
        /// Authenticate構造体の変更（受渡し→XML適合用）
        /// </summary>
        /// <param name="input">変更元構造体(ResAuthenticate)</param>
        /// <returns>変更後構造体(DevResExtAuthenticate)</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The first column still names the message type, DevResExtAuthenticate, which is the
            // output here, and the second names the input, ResAuthenticate. The seven rows cover
            // only Result, User, Track, Message, UserInformation, RequestInfo and GUID.
            string[,] map = { 
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                { "DevResExtAuthenticate.User", "ResAuthenticate.User"},
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"},
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"}
                };
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            CopyValue copyValue = new CopyValue();
            // true is passed in each ToResMessage method, which is exactly where the input type
            // sits in the second column. Flag and column order therefore change together, and a
            // new pair of methods should follow the same layout.
            copyValue.CopyTo(true, map, input, output);
            return output;
        }
    }
}
