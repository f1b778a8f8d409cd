/*
 * Converts the connection-confirmation exchange. The device request DevReqExtConfirmConnect
 * becomes ReqConfirmConnect for the sequence side, and the sequence answer ResConfirmConnect
 * becomes the device response DevResExtConfirmConnect. Each static method builds its own name
 * table on each call. It hands the table to CopyValue.CopyTo with the input and a new target.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// 「EventConfirmConnect」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
    internal class EventConfirmConnectParameter
    {

        /// <summary>
        /// Private, so no instance of this class is made.
        /// </summary>
        private EventConfirmConnectParameter()
        {
        }

        /// <summary>
        /// シーケンスコマンドのResConfirmConnectを、
        /// アプリケーションへのレスポンスメッセージへ変換する。
        /// </summary>
        /// <param name="input">シーケンスコマンドのResConfirmConnect</param>
        /// <returns>メッセージ各項</returns>

        public static DevResExtConfirmConnect ToResMessage(ResConfirmConnect input)
        {
            // Only Result is listed for the response.
            string[,] ParameterTable = new string[1, 2]
			{
				{	"DevResExtConfirmConnect.Result",	"ResConfirmConnect.Result"}
			};
            DevResExtConfirmConnect ret = new DevResExtConfirmConnect();
            CopyValue cpVal = new CopyValue();
            // The flag is true because the target is the device-side response type.
            cpVal.CopyTo(true, ParameterTable, input, ret);
            return ret;
        }

        /// <summary>
        /// アプリケーションからのリクエストメッセージを、
        /// シーケンスコマンドのReqConfirmConnectへ変換する。
        /// </summary>
        /// <param name="input">メッセージ各項</param>
        /// <returns>シーケンスコマンドのReqConfirmConnect</returns>
        public static ReqConfirmConnect ToReqSdkIF(DevReqExtConfirmConnect input)
        {
            // Two rows: application registration and device information. The declared size of 2
            // must be raised along with any added row.
            string[,] ParameterTable = new string[2, 2]{
				{	"DevReqExtConfirmConnect.ApplicationRegistration",		"ReqConfirmConnect.ApplicationRegistration"},
				{	"DevReqExtConfirmConnect.DeviceInformation",			"ReqConfirmConnect.DeviceInformation"}
			};
            ReqConfirmConnect req = new ReqConfirmConnect();
            CopyValue cpVal = new CopyValue();
            // The flag is false because the target is the sequence-side request.
            cpVal.CopyTo(false, ParameterTable, input, req);
            return req;
        }
    }
}
