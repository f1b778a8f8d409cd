/*
 * Carries one close-screen event. The base arguments hold the device address, function version and
 * application settings. This class pairs a request wrapper built from the incoming ReqCloseScreen
 * with an empty PrintSettingScreenCloseResponse for the same exchange.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
	/// <summary>
	/// PS＝＝＞Facade　個別設定画面を終了するレスポンス情報格納クラスの実体クラス<br/>
	/// </summary>
	public class PrintSettingScreenCloseEventArgs : PullDevRequestEventArgs
	{
		//  個別印刷設定を終了Request情報
		private PrintSettingScreenCloseRequest m_Request;

		// 個別印刷設定を終了Response情報
		private PrintSettingScreenCloseResponse m_Response;

		/// <summary>
		/// 個別印刷設定を終了Request情報を、匹配する個別印刷設定を終了Request情報に設定する<br/>
		/// </summary>
		/// <param name="ipAddress">IP地址</param>
		/// <param name="macAddress">MAC地址</param>
		/// <param name="functionVersion">功能版本</param>
		/// <param name="request">pull匹配请求IMAGE</param>
		/// <param name="applicationSettingInfo">应用设置</param>
		public PrintSettingScreenCloseEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, IF.ReqCloseScreenNS.ReqCloseScreen request, PullApplicationSettingInfo applicationSettingInfo)
			: base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			// The raw request is wrapped once here, and neither property has a setter, so the
			// constructor is the only place either field is assigned.
			this.m_Request = new PrintSettingScreenCloseRequest(request);
			// Starts empty because Response is read-only, so code that receives these arguments
			// can change this object's contents but cannot replace it with another response.
			this.m_Response = new PrintSettingScreenCloseResponse();
		}

		#region properties

		/// <summary>
		/// 個別印刷設定を終了Request情報<br/>
		/// </summary>
		public PrintSettingScreenCloseRequest Request
		{
			get { return m_Request; }
		}

		/// <summary>
		/// 個別印刷設定を終了Response情報
		/// </summary>
		public PrintSettingScreenCloseResponse Response
		{
			get { return m_Response; }
		}

		# endregion properties
	}
}
