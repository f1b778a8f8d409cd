/*
 * Carries a MyPanel settings change to event handlers. The base class keeps the IP and MAC
 * address, the function version and the application settings. This class holds a request built
 * from the received ReqSetMyPanelInfo and an empty response, and both are created once when the
 * instance is made.
 */
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	/// <summary>
	/// MyPanel設定変更のイベント引数です。
	/// </summary>
	public class MyPanelChangeEventArgs : AuthDevRequestEventArgs
	{
		/// <summary>
		/// やり取りしているリクエストの内容
		/// </summary>
		private MyPanelChangeRequest m_Request;

		/// <summary>
		/// やり取りしているレスポンスの内容
		/// </summary>
		private MyPanelChangeResponse m_Response;

		/// <summary>
		/// Each call makes its own request and response objects, so separate events never share
		/// them.
		/// </summary>
		public MyPanelChangeEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqSetMyPanelInfo request, AuthApplicationSettingInfo applicationSettingInfo)
			: base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			// Built from the received ReqSetMyPanelInfo message.
			m_Request = new MyPanelChangeRequest(request);
			// Starts empty for handlers to fill in.
			m_Response = new MyPanelChangeResponse();
		}

		#region プロパティ
		/// <summary>
		/// Read-only, so handlers cannot replace the request.
		/// </summary>
		public MyPanelChangeRequest Request
		{
			get
			{
				return m_Request;
			}
		}

		/// <summary>
		/// Has no setter, so the reply is made by changing this object.
		/// </summary>
		public MyPanelChangeResponse Response
		{
			get
			{
				return m_Response;
			}
		}
		#endregion

	}
}
