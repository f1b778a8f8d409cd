/*
 * Builds a version 3.5 AppReqExtUserLogout request message from the SDK's ReqUserLogout by copying
 * only ApplicationRegistration through CopyValue.CopyTo. Apart from the imported message
 * namespace, it matches the version 2.0 logout converter.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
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

            // A single row with the target message type in the left column, matching the true flag
            // passed to CopyTo.
            string[,] tmpReqTable = { { "AppReqExtUserLogout.ApplicationRegistration", "ReqUserLogout.ApplicationRegistration" } };
            tmpTable = tmpReqTable;

            api = new AppReqExtUserLogout();
            new CopyValue().CopyTo(true, tmpTable, input, api);

            return api;
        }
    }
}
