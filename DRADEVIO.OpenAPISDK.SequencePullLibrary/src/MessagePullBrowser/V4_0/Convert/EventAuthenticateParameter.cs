/*
 * Translates the authenticate exchange in both directions. ToReqSdkIF turns the device-side
 * DevReqExtAuthenticate into a SequencePull ReqAuthenticate. ToResMessage turns a SequencePull
 * ResAuthenticate back into the device-side DevResExtAuthenticate. Each method creates an empty
 * output, passes it with the input and a name-pair table to CopyValue.CopyTo, and returns it. In
 * both tables the first column names the MessagePullBrowser type, while the flag is false for the
 * request and true for the response.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// Request direction: the input is the MessagePullBrowser type, matching the first column
        /// of the table, and the flag passed below is false.
        /// </summary>
        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {

            // Eleven pairs, so the declared size 11 must change with the row count or the file
            // will not compile. Each side pairs like-named properties, for example
            // DevReqExtAuthenticate.LoginInfo with ReqAuthenticate.LoginInfo. theSignedForm keeps
            // its lowercase spelling on both sides.
            string[,] keyPairs = new string[11, 2]{ { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                                                    { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                                                    { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                                                    { "DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                                                    { "DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                                                    { "DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                                                    { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                                                    { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                                                    { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
                                                    { "DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"},
                                                    { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"}};

            
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, keyPairs, input, output);

            return output;

        }

        /// <summary>
        /// Response direction: the input is the SequencePull result and the new output is the
        /// device message. Each row still lists the DevResExt name first and the ResAuthenticate
        /// name second, and this table goes with a true flag.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {

            // Five pairs covering Result, User, Track, Message and UserInformation; only these
            // names reach CopyTo.
            string[,] keyPairs = new string[5, 2]{ { "DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                                                   { "DevResExtAuthenticate.User", "ResAuthenticate.User"},
                                                   { "DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                                                   { "DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                                                   { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}};

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, keyPairs, input, output);

            return output;
        }
    }
}
