/*
 * Exposes application registration, application details, and getting and setting device settings
 * as typed methods over one AppReqManager. InitDeviceCommunicationSetting must be called before
 * any request; InitCommonLibrarySetting can set up logging. Each request object becomes the
 * message body through Children and is sent with login set. The message therefore reuses an open
 * session, or a login and logout are done around that single message. On success, SetDeviceSetting
 * discards the reply, while the other three methods deserialize it into the caller's response
 * object.
 */
using System.Xml;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>
	/// Setupアプリケーションの要求を機器に送信するクラス。
	/// 各要求は管理者でログインして送信し、終了後ログアウトします。
	/// </summary>
	public class MainControlManager
	{
		private AppReqManager m_AppReqManager;

		public MainControlManager(string ipAddress)
		{
			m_AppReqManager = new AppReqManager(ipAddress);
		}

		/// <summary>
		/// Gives code in this assembly the same AppReqManager, and so the same session and
		/// settings.
		/// </summary>
		internal AppReqManager AppReqManager
		{
			get { return m_AppReqManager; }
		}

		public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
		{
			m_AppReqManager.CommonLibrarySetting = commonLibrarySetting;
		}

		public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
		{
			m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
		}

		/// <summary>
		/// アプリケーションを登録します（AppReqExtSetApplication）。
		/// </summary>
		public StatusInfo SetApplication(ReqApplicationRegistration reqApplicationRegistration, ref ResApplicationRegistration resApplicationRegistration)
		{
			return Request("SetApplication", reqApplicationRegistration, ref resApplicationRegistration);
		}

		/// <summary>
		/// 登録アプリケーションの詳細を取得します（AppReqExtGetApplicationDetails）。
		/// </summary>
		public StatusInfo GetApplicationDetails(ReqGetApplicationDetails reqGetApplicationDetails, ref ResGetApplicationDetails resGetApplicationDetails)
		{
			return Request("GetApplicationDetails", reqGetApplicationDetails, ref resGetApplicationDetails);
		}

		/// <summary>
		/// 機器設定を取得します（AppReqExtGetDeviceSetting）。
		/// </summary>
		public StatusInfo GetDeviceSetting(ReqGetDeviceSetting reqGetDeviceSetting, ref ResGetDeviceSetting resGetDeviceSetting)
		{
			return Request("GetDeviceSetting", reqGetDeviceSetting, ref resGetDeviceSetting);
		}

		/// <summary>
		/// 機器設定を変更します（AppReqExtSetDeviceSetting）。
		/// </summary>
		public StatusInfo SetDeviceSetting(ReqSetDeviceSetting reqSetDeviceSetting)
		{
			XmlElement reply;
			// The reply is not read; only the StatusInfo tells whether the setting was accepted.
			return m_AppReqManager.Request("SetDeviceSetting", true, out reply, AppReqManager.Children(reqSetDeviceSetting));
		}

		private StatusInfo Request<T>(string name, object request, ref T response)
		{
			XmlElement reply;
			StatusInfo status = m_AppReqManager.Request(name, true, out reply, AppReqManager.Children(request));
			// On failure, response keeps whatever the caller passed in, so callers check
			// TotalStatus before using it.
			if (status.TotalStatus == "1")
			{
				// The whole reply element is read into T with the element's own name as root, so T
				// must match that element's children.
				response = AppReqManager.Read<T>(reply, null);
			}
			return status;
		}
	}
}
