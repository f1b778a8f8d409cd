/*
 * Builds a MessageAuth2_1Library user-logout request from this library's IF request. It copies
 * members through CopyValue.CopyTo using a table with a single row.
 */
using System;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    class UserLogoutParameter
    {

        private UserLogoutParameter()
        {

        }

        /// <summary>
        /// IFレイヤの情報を、AuthLibraryレイヤの情報に変換する
        /// </summary>
        /// <param name="input">変換元の情報</param>
        /// <returns>変換先の情報</returns>
        public static DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout ToReqMessage(
            IF.ReqUserLogoutNS.ReqUserLogout input)
        {
            // ApplicationRegistration is the only pair passed to CopyTo.
            string[,] paramTable =
            {
                { "AppReqExtUserLogout.ApplicationRegistration","ReqUserLogout.ApplicationRegistration" },
            };

            MessageAuth2_1Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout reqMessage =
                new MessageAuth2_1Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout();

            CopyValue value = new CopyValue();
            // The flag is true because the MessageAuth2_1Library type is the output, matching the
            // other converters that build library messages.
            value.CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }
    }
}
