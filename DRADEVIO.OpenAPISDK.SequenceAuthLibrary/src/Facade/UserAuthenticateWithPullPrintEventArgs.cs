/*
 * Event data for an authentication request that includes pull printing. The base class converts
 * the device address and version data, the raw IF request is wrapped in a facade request object,
 * and a fresh response object is created for the handler.
 */
using ReqAuthenticate = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using AuthApplicationSettingInfo = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.AuthApplicationSettingInfo;
using UserAuthenticateWithPullPrintRequest = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests.UserAuthenticateWithPullPrintRequest;
using UserAuthenticateResponse = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests.UserAuthenticateResponse;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	/// <summary>
	/// プル印刷のいずれか一方を含む認証要求処理のイベントデータクラスです。
	/// </summary>
	public class UserAuthenticateWithPullPrintEventArgs : AuthDevRequestEventArgs
	{
		private UserAuthenticateWithPullPrintRequest m_Request;
		private UserAuthenticateResponse m_Response;

		/// <summary>
		/// プル印刷のいずれか一方を含む認証要求処理のイベントデータクラスのインスタンスを初期化します。
		/// </summary>
        /// <param name="ipAddress">デバイスのIPアドレス</param>
        /// <param name="macAddress">デバイスのMACアドレス</param>
        /// <param name="functionVersion">プラグインが動作するバージョン</param>
        /// <param name="request">IF部から渡された認証要求情報</param>
        /// <param name="applicationSettingInfo">アプリ設定情報</param>
        public UserAuthenticateWithPullPrintEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqAuthenticate request, AuthApplicationSettingInfo applicationSettingInfo) :
            base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			// The raw ReqAuthenticate is held only through this wrapper; no getter returns it
			// directly.
			m_Request = new UserAuthenticateWithPullPrintRequest(request);
			// The response is created empty here and exposed through a getter with no setter, so
			// handlers work on this one instance rather than replacing it.
			m_Response = new UserAuthenticateResponse();
		}

		/// <summary>
		/// プル印刷のいずれか一方を含む認証要求処理の要求情報オブジェクトを取得します。
		/// </summary>
		public UserAuthenticateWithPullPrintRequest Request
		{
			get { return m_Request; }
		}

		/// <summary>
		/// プル印刷のいずれか一方を含む認証要求処理の応答情報オブジェクトを取得します。
		/// </summary>
		public UserAuthenticateResponse Response
		{
			get { return m_Response; }
		}
	}
}
