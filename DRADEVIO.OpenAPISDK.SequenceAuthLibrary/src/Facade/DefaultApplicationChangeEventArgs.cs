/*
 * Carries the data for a DefaultApplicationChange event. The base class receives the device
 * address, MAC address, function version and application settings. The constructor wraps the
 * received wire request in a parsed DefaultApplicationChangeRequest and creates an empty response.
 * Handlers then read the request and fill that response object in place.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	using IF=DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
	using Facade=DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
	using DR=DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

    /// <summary>
	/// [Facade] DefaultApplicationChange通信時に発生するイベントに渡す情報を提供します
	/// </summary>
	public class DefaultApplicationChangeEventArgs : AuthDevRequestEventArgs
	{
		// クラス固有のメンバ変数
		private DR.DefaultApplicationChangeRequest m_Request;
		private DR.DefaultApplicationChangeResponse m_Response;

		public DefaultApplicationChangeEventArgs(string ipAddress, string macAddress,
			IF.Common.FunctionVersionNS.FunctionVersion functionVersion, 
			IF.ReqSetDefaultApplicationNS.ReqSetDefaultApplication request, 
			DRADEVIO.OpenAPISDK.CommonLibrary.Facade.AuthApplicationSettingInfo applicationSettingInfo) : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			// The request is parsed here, so a null request or a non-numeric language code throws
			// while the event arguments are being built.
			m_Request = new Facade.DevRequests.DefaultApplicationChangeRequest(request);
			m_Response = new Facade.DevRequests.DefaultApplicationChangeResponse();
		}

		/// <summary>
		/// DefaultApplicationChangeRequestのオブジェクトを取得
		/// </summary>
		public DR.DefaultApplicationChangeRequest Request
		{
			get
			{
				return m_Request;
			}
		}

		/// <summary>
		/// DefaultApplicationChangeResponseのオブジェクトを取得
		/// </summary>
		public DR.DefaultApplicationChangeResponse Response
		{
			get
			{
				return m_Response;
			}
		}
    }
}
