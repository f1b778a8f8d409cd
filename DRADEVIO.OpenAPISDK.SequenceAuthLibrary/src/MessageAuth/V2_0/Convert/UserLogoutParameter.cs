/*
 * Builds a version 2.0 AppReqExtUserLogout request message from the SDK's ReqUserLogout by copying
 * only ApplicationRegistration through CopyValue.CopyTo. The class cannot be instantiated; its
 * static ToReqMessage is the only way in.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.AppReqExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// UserLogoutのパラメータを変換するクラス。
    /// </summary>
    internal class UserLogoutParameter
    {
        private UserLogoutParameter()
        {  
        }

        /// <summary>
        /// SDK IFからリクエスト電文への変換
        /// </summary>
        /// <param name="input">SDK I/Fのリクエスト</param>
        /// <returns>リクエスト電文 I/F</returns>
        public static AppReqExtUserLogout ToReqMessage(ReqUserLogout input)
        {
            string[,] tmpTable;
            AppReqExtUserLogout api = null;

            // A single row with the target message type on the left, matching the true flag, as in
            // the other SDK-to-message conversions here.
            string[,] tmpReqTable = { { "AppReqExtUserLogout.ApplicationRegistration", "ReqUserLogout.ApplicationRegistration" } };
                 tmpTable = tmpReqTable;

            api = new AppReqExtUserLogout();
            new CopyValue().CopyTo(true, tmpTable, input, api);
            
            return api;
        }
    }
}
