/*
 * Converts the authentication exchange for the browser V3_6 messages. A device
 * DevReqExtAuthenticate request becomes the sequence ReqAuthenticate, and the sequence
 * ResAuthenticate result becomes the device DevResExtAuthenticate response. Each static method
 * builds a local member-name table on every call, creates an empty target, and passes the table,
 * input and target to CopyValue.CopyTo. It then returns the target, so the two methods share
 * nothing.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// 「EventAuthenticate」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// Private and empty, so the class is used only through its static methods.
        /// </summary>
        private EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// アプリケーションからのリクエストメッセージを、
        /// シーケンスコマンドのReqAuthenticateへ変換する。
        /// </summary>
        /// <param name="input">メッセージ各項</param>
        /// <returns>シーケンスコマンドのReqAuthenticate</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Ten rows, the largest request table in these converters. Names such as theSignedForm
            // are used exactly as written on both sides. Because rows are plain strings, the
            // compiler does not check a row against the real member name.
            string[,] ParameterTable = new string[10, 2]{
				{	"DevReqExtAuthenticate.Session",					"ReqAuthenticate.Session"},
				{	"DevReqExtAuthenticate.ApplicationRegistration",	"ReqAuthenticate.ApplicationRegistration"},
				{	"DevReqExtAuthenticate.DeviceInformation",			"ReqAuthenticate.DeviceInformation"},
			    {   "DevReqExtAuthenticate.Langcode",						"ReqAuthenticate.Langcode"},
			    {   "DevReqExtAuthenticate.CustomAuthValue",				"ReqAuthenticate.CustomAuthValue"},
			    {   "DevReqExtAuthenticate.CustomValue",					"ReqAuthenticate.CustomValue"},
			    {   "DevReqExtAuthenticate.AuthenticationDevice",			"ReqAuthenticate.AuthenticationDevice"},
                {   "DevReqExtAuthenticate.FileName",                       "ReqAuthenticate.FileName"},
                {   "DevReqExtAuthenticate.theSignedForm",                  "ReqAuthenticate.theSignedForm"},
                {   "DevReqExtAuthenticate.AnyParameterList",               "ReqAuthenticate.AnyParameterList"}
			};
            ReqAuthenticate req = new ReqAuthenticate();
            CopyValue cpVal = new CopyValue();
            // The flag is false because the target is the sequence-side request.
            cpVal.CopyTo(false, ParameterTable, input, req);
            return req;
        }

        /// <summary>
        /// シーケンスコマンドのResAuthenticateを、
        /// アプリケーションへのレスポンスメッセージへ変換する。
        /// </summary>
        /// <param name="input">シーケンスコマンドのResAuthenticate</param>
        /// <returns>メッセージ各項</returns>
       public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Six rows. AnyParameterList is mapped in both the request and the response tables.
            string[,] ParameterTable = new string[6, 2]{
				{	"DevResExtAuthenticate.Result",					"ResAuthenticate.Result"},
				{	"DevResExtAuthenticate.AuthenticationState",	"ResAuthenticate.AuthenticationState"},
				{	"DevResExtAuthenticate.User",					"ResAuthenticate.User"},
				{	"DevResExtAuthenticate.Track",					"ResAuthenticate.Track"},
				{	"DevResExtAuthenticate.UserInformation",		"ResAuthenticate.UserInformation"},
			    {   "DevResExtAuthenticate.AnyParameterList",       "ResAuthenticate.AnyParameterList"}
			};
            DevResExtAuthenticate ret = new DevResExtAuthenticate();
            CopyValue cpVal = new CopyValue();
            // The flag is true because the target is the device-side response.
            cpVal.CopyTo(true, ParameterTable, input, ret);
            return ret;
        }
    }

}
