/*
 * Wraps a device request that sets a user's default application. The constructor parses the wire
 * structure at once into the MAC address, node, user, track, language and default application
 * settings. ToReqSetDefaultApplication rebuilds the same structure from those values. Properties
 * are read-only, so the object reflects what was parsed, and DefaultApplication is handed out by
 * reference.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DefaultApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	public class DefaultApplicationChangeRequest : AuthDevRequest
	{
		// クラス固有のメンバ変数
		private string m_UserID;
		private string m_UserName;
		private string m_TrackID;
		private string m_TrackName;
		private DefaultApplicationInfo m_DefaultApplication;
		private PanelLanguage m_Language;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DefaultApplicationChangeRequest(ReqSetDefaultApplication request)
		{
			//各メンバ変数の初期化
			m_MessageName = "DevReqExtSetDefaultApplication";
			// This object must exist before Parse runs, because Parse writes into it rather than
			// replacing it.
			m_DefaultApplication = new DefaultApplicationInfo();

			Parse(request);
		}

		public ReqSetDefaultApplication ToReqSetDefaultApplication()
		{
			ReqSetDefaultApplication req = new ReqSetDefaultApplication();

			req.DeviceInformation = new IF.ReqSetDefaultApplicationNS.DeviceInformation();
			req.DeviceInformation.DeviceID = m_MacAddress;
			req.ApplicationRegistration = new IF.ReqSetDefaultApplicationNS.ApplicationRegistration();
			req.ApplicationRegistration.Node = m_MfpNode;
			req.User = new IF.ReqSetDefaultApplicationNS.User();
			req.User.ID = m_UserID;
			req.User.Name = m_UserName;
			req.DefaultApplicationInfo = new IF.Common.DefaultApplicationInfoNS.DefaultApplicationInfo();
			// The Enabled flag is converted with OAPConvert.OFFON, the same conversion Parse's
			// counterpart reads back.
			req.DefaultApplicationInfo.Enable = OAPConvert.OFFON(m_DefaultApplication.Enabled);
			req.DefaultApplicationInfo.DefaultApplicationRegistration = new DefaultApplicationRegistration();
			req.DefaultApplicationInfo.DefaultApplicationRegistration.Name = m_DefaultApplication.OpenAPIApplicationName;
			req.Track = new IF.ReqSetDefaultApplicationNS.Track();
			req.Track.ID = m_TrackID;
			req.Track.Name = m_TrackName;
			// The language enum is sent as its integer in decimal text, the reverse of how Parse
			// reads Langcode.
			req.Langcode = ((int)m_Language).ToString();

			return req;
		}

		/// <summary>
		/// DeviceRequestの内容をメンバ変数に格納する
		/// </summary>
		/// <param name="source">DeviceRequest構造体</param>
		public virtual void Parse(ReqSetDefaultApplication source)
		{
			if (source == null)
			{
				throw new System.ArgumentNullException("source");
			}

			// Optional sections are copied only when present; absent ones leave the string fields
			// null and the default application unchanged.
			if (source.ApplicationRegistration != null)
			{
				m_MfpNode = source.ApplicationRegistration.Node;
			}

			if (source.DeviceInformation != null)
			{
				m_MacAddress = source.DeviceInformation.DeviceID;
			}
            
			if (source.User != null)
			{
				m_UserID = source.User.ID;
				m_UserName = source.User.Name;
			}
            
			if (source.DefaultApplicationInfo != null)
			{
				m_DefaultApplication.Parse(source.DefaultApplicationInfo);
			}

			if (source.Track != null)
			{
				m_TrackID = source.Track.ID;
				m_TrackName = source.Track.Name;
			}

			// Langcode is not checked: int.Parse throws ArgumentNullException for null and
			// FormatException for non-numeric text, which aborts construction, while any integer
			// such as "1" is cast to PanelLanguage without checking that the value is defined.
			m_Language = (PanelLanguage)(int.Parse(source.Langcode));
		}

		#region プロパティ

		/// <summary>
		/// 設定を要求するユーザのIDを取得
		/// </summary>
		public string UserID
		{
			get
			{
				return m_UserID;
			}
		}

		/// <summary>
		/// 設定を要求するユーザの名称を取得
		/// </summary>
		public string UserName
		{
			get
			{
				return m_UserName;
			}
		}

		/// <summary>
		/// 課金先IDを取得
		/// </summary>
		public string TrackID
		{
			get
			{
				return m_TrackID;
			}
		}

		/// <summary>
		/// 課金先名称を取得
		/// </summary>
		public string TrackName
		{
			get
			{
				return m_TrackName;
			}
		}


		/// <summary>
		/// ユーザーの操作画面に表示されている本体ソフトの言語
		/// ※MFPでのデフォルトアプリケーションの起動可否の通知に使用する
		/// </summary>
		public PanelLanguage Language
		{
			get
			{
				return m_Language;
			}
		}

		/// <summary>
		/// デフォルトアプリケーションの設定情報
		/// </summary>
		public DefaultApplicationInfo DefaultApplication
		{
			// This is the instance Parse filled, so changes to it show up in
			// ToReqSetDefaultApplication.
			get
			{
				return m_DefaultApplication;
			}
		}

		#endregion
	}
}
