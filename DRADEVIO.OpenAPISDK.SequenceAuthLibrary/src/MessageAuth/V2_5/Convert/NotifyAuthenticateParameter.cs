/*
 * Builds the version 2.5 application request that notifies the device of an authentication. It
 * copies nine members of the interface ReqNotifyAuthenticate into AppReqExtNotifyAuthenticate
 * through a CopyValue mapping table. The class offers only this outgoing direction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    class NotifyAuthenticateParameter
    {
        /// <summary>
        /// The private constructor keeps the class static-only; callers use the static method.
        /// </summary>
        private NotifyAuthenticateParameter(){}

        public static AppReqExtNotifyAuthenticate ToReqMessage (ReqNotifyAuthenticate input)
        {
            // Rows list the message member first and the interface member second. CopyTo gets
            // true, as in every conversion here that goes from the interface type to the message
            // type.
            string[,] mapps = new string[,] {
                { "AppReqExtNotifyAuthenticate.ApplicationRegistration","ReqNotifyAuthenticate.ApplicationRegistration"},
                { "AppReqExtNotifyAuthenticate.AuthenticationDevice","ReqNotifyAuthenticate.AuthenticationDevice"},
                { "AppReqExtNotifyAuthenticate.ConfirmConnectType","ReqNotifyAuthenticate.ConfirmConnectType"},
                { "AppReqExtNotifyAuthenticate.AuthenticationState","ReqNotifyAuthenticate.AuthenticationState"},
                { "AppReqExtNotifyAuthenticate.User","ReqNotifyAuthenticate.User"},
                { "AppReqExtNotifyAuthenticate.Track","ReqNotifyAuthenticate.Track"},
                { "AppReqExtNotifyAuthenticate.Message","ReqNotifyAuthenticate.Message"},
                { "AppReqExtNotifyAuthenticate.UserInformation","ReqNotifyAuthenticate.UserInformation"},
                { "AppReqExtNotifyAuthenticate.AnyParameterList","ReqNotifyAuthenticate.AnyParameterList"},
            };

            AppReqExtNotifyAuthenticate res = new AppReqExtNotifyAuthenticate();

            CopyValue cv = new CopyValue();
            cv.CopyTo (true, mapps, input, res);

            return res;
        }
    }
}
