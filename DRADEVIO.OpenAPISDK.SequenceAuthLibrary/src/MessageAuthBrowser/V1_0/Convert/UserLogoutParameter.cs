/*
 * Turns the SDK's ReqUserLogout into the logout message of this message library. It copies the
 * ApplicationRegistration member through CopyValue.CopyTo into a new AppReqExtUserLogout. A
 * private constructor keeps the class static-only.
 */
using System;
using System.Resources;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// In/Out正規化
    /// ユーザーログアウト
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
        public static MessageAuthBrowser1_0Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout
            ToReqMessage(SequenceAuthLibrary.IF.ReqUserLogoutNS.ReqUserLogout input) {
                // A single row: ApplicationRegistration is the only member carried into the logout
                // message.
                string[,] paramTable = new string[,] {
                    {"AppReqExtUserLogout.ApplicationRegistration","ReqUserLogout.ApplicationRegistration"}
                };
                
                MessageAuthBrowser1_0Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout output = 
                    new MessageAuthBrowser1_0Library.IF.AppReqExtUserLogoutNS.AppReqExtUserLogout();

                // true is used, as for every conversion here whose input is the SDK type.
                new CopyValue().CopyTo(true, paramTable, input, output);

                return output;
            }
    }
}
