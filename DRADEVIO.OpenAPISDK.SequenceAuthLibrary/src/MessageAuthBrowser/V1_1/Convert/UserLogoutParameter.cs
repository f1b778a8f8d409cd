/*
 * Builds the outgoing logout message from the SDK logout request, using a one-row table for
 * ApplicationRegistration that is copied by CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    class UserLogoutParameter
    {
        private UserLogoutParameter() { }

        /**
         * 共通I/Fリクエストパラメータ→メッセージリクエストパラメータ
         */
        public static AppReqExtUserLogout ToReqMessage(ReqUserLogout input)
        {
            string[,] ParameterTable =
            {
                 {"AppReqExtUserLogout.ApplicationRegistration", "ReqUserLogout.ApplicationRegistration" }
            };

            AppReqExtUserLogout retObj = new AppReqExtUserLogout();
            // True because the SDK object is the source, as in the other SDK-to-message
            // conversions.
            new CopyValue().CopyTo(true, ParameterTable, input, retObj);
            return retObj;
        }
    }
}
