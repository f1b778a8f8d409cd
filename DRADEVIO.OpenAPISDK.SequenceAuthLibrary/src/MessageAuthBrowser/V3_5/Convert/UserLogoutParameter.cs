/*
 * Turns the SDK's ReqUserLogout into the logout message of this message library. It creates an
 * AppReqExtUserLogout and copies ApplicationRegistration into it through CopyValue.CopyTo. The
 * constructor is private, so only the static method is used.
 */
using System;
using System.Resources;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// In/Out正規化
    /// 要求：ユーザーログアウト
    /// </summary>
    internal class UserLogoutParameter
    {
        /// <summary>
        /// prevent instantiating
        /// </summary>
        private UserLogoutParameter()
        {
        }

        /// <summary>
        /// AppReqExtUserLogoutに変換
        /// </summary>
        /// <param name="input">ReqUserLogout</param>
        /// <returns>AppReqExtUserLogout</returns>
        public static MessageAuthBrowser3_5Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout 
            ToReqMessage(SequenceAuthLibrary.IF.ReqUserLogoutNS.ReqUserLogout input)
        {
            // One row: ApplicationRegistration is the only member carried into the message.
            string[,] paramTable = new string[,] {
                {"AppReqExtUserLogout.ApplicationRegistration","ReqUserLogout.ApplicationRegistration"}
            };

            MessageAuthBrowser3_5Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout output 
                = new MessageAuthBrowser3_5Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout();

            // The flag is true, as for the other conversions whose input is the SDK type.
            new CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }
    }
}
