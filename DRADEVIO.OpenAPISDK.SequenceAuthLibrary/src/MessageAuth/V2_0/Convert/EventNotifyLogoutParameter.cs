/*
 * Converts logout notifications. A device request, DevReqExtNotifyLogout, becomes the sequence
 * ReqNotifyLogout, and the sequence ResNotifyLogout becomes the device response
 * DevResExtNotifyLogout. Both methods are static and build their name table on each call, so no
 * state is shared between calls. Each creates a new target object and passes it, with the table
 * and the input, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// 「EventNotifyLogout」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
    internal class EventNotifyLogoutParameter
    {

        /// <summary>
        /// Private and empty, so the class is used only through its static methods.
        /// </summary>
        private EventNotifyLogoutParameter()
        {
        }

        /// <summary>
        /// アプリケーションからのリクエストメッセージを、
        /// シーケンスコマンドのReqNotifyLogoutへ変換する。
        /// </summary>
        /// <param name="input">メッセージ各項</param>
        /// <returns>シーケンスコマンドのReqNotifyLogout</returns>
        public static ReqNotifyLogout ToReqSdkIF(DevReqExtNotifyLogout input)
        {
            // Three rows: registration, device information and user are mapped into the request.
            string[,] ParameterTable = new string[3, 2]{
				{	"DevReqExtNotifyLogout.ApplicationRegistration",		"ReqNotifyLogout.ApplicationRegistration"},
				{	"DevReqExtNotifyLogout.DeviceInformation",		"ReqNotifyLogout.DeviceInformation"},
                {   "DevReqExtNotifyLogout.User",                   "ReqNotifyLogout.User"}
			};
            ReqNotifyLogout req = new ReqNotifyLogout();
            CopyValue cpVal = new CopyValue();
            // The flag is false because the target is the sequence-side request.
            cpVal.CopyTo(false, ParameterTable, input, req);
            return req;
        }

        /// <summary>
        /// シーケンスコマンドのResNotifyLogoutを、
        /// アプリケーションへのレスポンスメッセージへ変換する。
        /// </summary>
        /// <param name="input">シーケンスコマンドのResNotifyLogout</param>
        /// <returns>メッセージ各項</returns>
        public static DevResExtNotifyLogout ToResMessage(ResNotifyLogout input)
        {
            // A single row: only Result is listed for the response.
            string[,] ParameterTable = new string[1, 2]
			{
				{	"DevResExtNotifyLogout.Result",	"ResNotifyLogout.Result"}
			};
            DevResExtNotifyLogout ret = new DevResExtNotifyLogout();
            CopyValue cpVal = new CopyValue();
            // The flag is true for this message-side output, the opposite of the request
            // conversion above.
            cpVal.CopyTo(true, ParameterTable, input, ret);
            return ret;
        }

    }
}
