/*
 * Event data for a counter-ticket request from a device. The raw request is wrapped in a
 * CounterTicketRequest, and a CounterTicketResponse is prepared for the request's user ID. The
 * base class keeps the address, MAC, version and settings. Both objects are made once in the
 * constructor and are read-only.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	/// <summary>
	/// CounterTicket の要求イベントに伴って発生するイベントオブジェクト
	/// </summary>
	public class CounterTicketRequestEventArgs : AuthDevRequestEventArgs
	{
		/// <summary>
		/// Request
		/// </summary>
		private SequenceAuthLibrary.Facade.DevRequests.CounterTicketRequest m_Request;
		/// <summary>
		/// Responseデータ
		/// </summary>
		private SequenceAuthLibrary.Facade.DevRequests.CounterTicketResponse m_Response;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="ipAddress">IPアドレス</param>
		/// <param name="macAddress">MACアドレス</param>
		/// <param name="functionVersion">MFPのバージョン情報</param>
		/// <param name="request">SSPデータ</param>
		/// <param name="applicationSettingInfo">認証通信用詳細情報</param>
		public CounterTicketRequestEventArgs(
			string ipAddress, string macAddress,
			IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetCounterTicketNS.ReqGetCounterTicket request, CommonLibrary.Facade.AuthApplicationSettingInfo applicationSettingInfo)
			: base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			// The request is wrapped first because the response needs its UserID.
			m_Request = new Facade.DevRequests.CounterTicketRequest(request);
			// The response starts with the requesting user's ID for the handler to complete.
			m_Response = new Facade.DevRequests.CounterTicketResponse(m_Request.UserID);
		}
		/// <summary>
		/// Request
		/// </summary>
		public SequenceAuthLibrary.Facade.DevRequests.CounterTicketRequest Request
		{
			get
			{
				return m_Request;
			}
		}

		/// <summary>
		/// Response
		/// </summary>
		public SequenceAuthLibrary.Facade.DevRequests.CounterTicketResponse Response
		{
			get
			{
				// The same instance is returned on every get, so a handler's changes to it stay
				// visible to the code that raised the event.
				return m_Response;
			}
		}
	}
}
