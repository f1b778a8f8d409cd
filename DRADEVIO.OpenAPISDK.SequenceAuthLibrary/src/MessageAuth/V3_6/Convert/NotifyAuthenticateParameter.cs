/*
 * Builds the version 3.6 authentication-result notification message from the SDK request by
 * copying a fixed set of named members through CopyValue.CopyTo. No instance is needed, and each
 * call returns a new message object.
 */
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppReqExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
	/// <summary>
	/// 【認証アプリケーション系】認証結果を通知する
	/// </summary>
	class NotifyAuthenticateParameter
	{
		/// <summary>
		/// The constructor is private because the class holds only a static conversion method.
		/// </summary>
		private NotifyAuthenticateParameter()
		{ }

		/// <summary>
		/// SDKLibrary用へ
		/// </summary>
		public static AppReqExtNotifyAuthenticate ToReqMessage(ReqNotifyAuthenticate input)
		{
			// Each row maps a destination path in AppReqExtNotifyAuthenticate to its source path
			// in ReqNotifyAuthenticate; a field left out of this table is not copied.
			string[,] copyDef = {{  "AppReqExtNotifyAuthenticate.ApplicationRegistration",     "ReqNotifyAuthenticate.ApplicationRegistration" },
								 {  "AppReqExtNotifyAuthenticate.AuthenticationDevice",        "ReqNotifyAuthenticate.AuthenticationDevice"},
								 {  "AppReqExtNotifyAuthenticate.ConfirmConnectType",          "ReqNotifyAuthenticate.ConfirmConnectType"},
								 {  "AppReqExtNotifyAuthenticate.AuthenticationState",         "ReqNotifyAuthenticate.AuthenticationState"},
								 {  "AppReqExtNotifyAuthenticate.User",                        "ReqNotifyAuthenticate.User"},
								 {  "AppReqExtNotifyAuthenticate.Track",                       "ReqNotifyAuthenticate.Track"},
								 {  "AppReqExtNotifyAuthenticate.Message",                     "ReqNotifyAuthenticate.Message"},
								 {  "AppReqExtNotifyAuthenticate.UserInformation",             "ReqNotifyAuthenticate.UserInformation"},
								 {  "AppReqExtNotifyAuthenticate.AnyParameterList",            "ReqNotifyAuthenticate.AnyParameterList"} };

			// The message starts at its defaults, so any member missing from copyDef keeps its
			// default value.
			AppReqExtNotifyAuthenticate request = new AppReqExtNotifyAuthenticate();
			// True is passed because the message object is the output here, as in the ToResMessage
			// methods; the ToReqSdkIF methods fill SDK objects and pass false.
			new CopyValue().CopyTo(true, copyDef, input, request);

			return request;
		}
	}
}
