/*
 * Translates authentication exchanges between the message pull interface and SequencePull types in
 * both directions. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a ReqAuthenticate, and
 * ToResMessage turns a ResAuthenticate back into a DevResExtAuthenticate for the reply. Both
 * methods follow the same steps: they build a fresh output, a member-name table and a new
 * CopyValue whose CopyTo performs the copy. They share no state.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// EventAuthentication of IF for class
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// EventAuthenticateParameter
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// Message pull SDK IF Convert ReqSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>ReqAuthenticate SDK IF</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input) {
            ReqAuthenticate output = new ReqAuthenticate();

            // Twelve request members are mapped, each keeping its name on both sides. The message
            // pull name is in the first column, which is also the input here.
            string[,] convtbl =            
            {
                { "DevReqExtAuthenticate.Session",                  "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration",  "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation",        "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User",                     "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.Langcode",                 "ReqAuthenticate.Langcode" },
                { "DevReqExtAuthenticate.CustomValue",              "ReqAuthenticate.CustomValue" },
                { "DevReqExtAuthenticate.CustomAuthValue",          "ReqAuthenticate.CustomAuthValue" },
                { "DevReqExtAuthenticate.AuthenticationDevice",     "ReqAuthenticate.AuthenticationDevice" },
                { "DevReqExtAuthenticate.FileName",                 "ReqAuthenticate.FileName" },
                { "DevReqExtAuthenticate.theSignedForm",            "ReqAuthenticate.theSignedForm" },
                { "DevReqExtAuthenticate.AnyParameterList",         "ReqAuthenticate.AnyParameterList" },
                { "DevReqExtAuthenticate.LoginInfo",                "ReqAuthenticate.LoginInfo" }
            };
            // false is passed because the input is the message pull type named in the first
            // column.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }
 
        /// <summary>
        /// Message pull SDK IF Convert ResMessage processing
        /// </summary>
        /// <param name="input">Convert processing target SequencePull</param>
        /// <returns>Message pull SDK IF DevResExtAuthenticate</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input) {
            DevResExtAuthenticate output = new DevResExtAuthenticate();

            // Only five members travel back in the reply. The first column still names the message
            // pull type, which is now the output, so the columns are not always in
            // source-then-destination order.
            string[,] convtbl = {
                { "DevResExtAuthenticate.Result",           "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User",             "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track",            "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message",          "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation",  "ResAuthenticate.UserInformation" }
            };
            // true is passed where the first column names the output object. ToReqSdkIF passes
            // false where that column names the input.
            new CopyValue().CopyTo(true, convtbl, input, output);

            return output;
        }
    }
}
