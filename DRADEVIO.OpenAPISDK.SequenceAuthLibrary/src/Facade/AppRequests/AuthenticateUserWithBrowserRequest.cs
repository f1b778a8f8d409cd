/*
 * Builds a request that switches the device to authenticate users through the authentication
 * server and that enables login or print for the authenticated user. The constructor sets the
 * protocol's application type to browser authentication and sets defaults: login on, print off,
 * and three zero parameters. Callers adjust the properties and the nested User and
 * AuthenticationServer objects, then call Send with the device address. Send hands this object to
 * a client obtained for that address, and ToReqNotifyAuthenticate converts the stored state into
 * the wire structure. A NACK from the device makes Send return false and keep the error, while any
 * other exception reaches the caller.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
	/// <summary>
	/// [アプリ要求] ユーザ認証を認証サーバで行うモードに状態情報を変更し、認証対象操作を有効にするための通知です
	/// 認証要求方式がブラウザ操作限定 TCP/IP709サーバ通信メッセージ使用モードの場合に使用してください
	/// </summary>
	public class AuthenticateUserWithBrowserRequest : AuthAppRequest
	{
		// クラス固有のメンバ変数
		private int m_ApplicationNo;
		private string m_ApplicationID;
		private bool m_SecondaryServer;
		private bool m_AllowLogin;
		private bool m_AllowPrint;
		private UserInfo m_User;
		private RelayAuthenticationServerInfo m_AuthenticationServer;
		/// <summary>
		/// Fixed at three elements; each value is sent in order as a decimal string in
		/// AnyParameterList, and the getter returns this same array so callers set elements in
		/// place.
		/// </summary>
		private int[] m_AuthenticationParameters;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="applicationNo">アプリケーションを登録する場所を指定します</param>
		/// <param name="applicationID">アプリケーション識別IDを指定します</param>
		public AuthenticateUserWithBrowserRequest(int applicationNo, string applicationID)
		{
			// Send rejects the request if this application type is later changed through
			// ClientProtocol, so the value set here is what keeps Send usable.
			m_ClientProtocol.FunctionVersion.ApplicationType = CommonLibrary.Facade.ApplicationType.AuthenticationBrowser;
			// メンバの初期化
			m_MessageName = "AppReqExtNotifyAuthenticate";

			m_ApplicationNo = applicationNo;
			m_ApplicationID = applicationID;
			m_SecondaryServer = false;
			// With login on and print off, ToReqNotifyAuthenticate sends LoginType "1" unless the
			// caller changes these flags.
			m_AllowLogin = true;
			m_AllowPrint = false;
			m_User = new UserInfo();
			// A new int array is all zeros, so three "0" parameters are sent unless the caller
			// fills the elements.
			m_AuthenticationParameters = new int[3];
			m_AuthenticationServer = new RelayAuthenticationServerInfo();
		}

        /// <summary>
        /// 送信要求を行いResponseを取得するメソッド
        /// </summary>
        /// <param name="address">通信先デバイスのIPアドレス</param>
        public bool Send(string address)
		{
			// Both NACK fields are cleared before the type check, so a reused request never
			// reports the previous call's NACK, even when this call throws.
			m_NackError = null;
            // 前回のNackエラー状態をクリアする
            m_HasNackError = false;

			// The check runs before any client lookup, so an invalid type sends nothing and throws
			// instead of returning false.
			if (ClientProtocol.FunctionVersion.ApplicationType != CommonLibrary.Facade.ApplicationType.AuthenticationBrowser)
			{
				throw new SDKLibraryInvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + base.ClientProtocol.FunctionVersion.ApplicationType);
			}

			AuthBrowserClient client = AuthBrowserClientManager.GetAuthBrowserClient(address);
			// The client gets this request's protocol settings right before the call, so
			// AuthenticateUser works with them.
			client.SetClientProtocol(this.ClientProtocol);

			try
			{
				client.AuthenticateUser(this);
			}
			catch (SDKLibraryNackException ex)
			{
				// Nackエラーに対応する情報を格納
				m_NackError = (NackError)ex;
				m_HasNackError = true;
				// Only SDKLibraryNackException becomes a false result; the stored error can be
				// read through the NACK fields afterwards.
				return false;
			}

			return true;
		}


		/// <summary>
		/// デバイスサーバへ送信するAuthenticateUserWithBrowserRequestを作成する
		/// </summary>
		/// <returns>生成したAuthenticateUserWithBrowserRequestオブジェクト</returns>
		public IF.ReqNotifyAuthenticateNS.ReqNotifyAuthenticate ToReqNotifyAuthenticate()
		{
			IF.ReqNotifyAuthenticateNS.ReqNotifyAuthenticate req = new IF.ReqNotifyAuthenticateNS.ReqNotifyAuthenticate();
			req.ApplicationRegistration = new IF.ReqNotifyAuthenticateNS.ApplicationRegistration();
			req.ApplicationRegistration.ID = m_ApplicationID;
			req.ApplicationRegistration.No = m_ApplicationNo.ToString();
			// The SecondaryServer flag travels as ConfirmConnectType, converted by
			// OAPConvert.OFFON.
			req.ConfirmConnectType = OAPConvert.OFFON(m_SecondaryServer);

			// 認証モード
			req.AuthenticationState = new IF.ReqNotifyAuthenticateNS.AuthenticationState();
			// This request always sends authentication state "1"; only the login type below
			// varies.
			req.AuthenticationState.State = "1";
			
			req.AuthenticationState.TouchAndPrint = new IF.ReqNotifyAuthenticateNS.TouchAndPrint();
			// Flag pairs map to LoginType as login+print gives "3", login only gives "1", print
			// only gives "2", and neither throws ArgumentException before any user data is filled
			// in.
			if (m_AllowLogin)
			{
				// ログイン･プリント共に有効
				if (m_AllowPrint)
				{
					req.AuthenticationState.TouchAndPrint.LoginType = "3";
				}
				// ログイン有効、プリント無効
				else
				{
					req.AuthenticationState.TouchAndPrint.LoginType = "1";
				}
			}
			// ログイン無効、プリント有効
			else if (m_AllowPrint)
			{
				req.AuthenticationState.TouchAndPrint.LoginType = "2";
			}
			// ログイン無効、プリント無効
			else
			{
                throw new System.ArgumentException("AllowLogin");
			}

			req.User = new IF.ReqNotifyAuthenticateNS.User();
			req.User.ID = m_User.UserID;
			req.User.Name = m_User.UserName;
			req.User.ServerName = m_AuthenticationServer.ServerName;
            // The server type enum is sent as its integer value in decimal text, so a member with
            // value 2 is sent as "2".
            req.User.AuthenticationServerType = ((int)m_AuthenticationServer.ServerType).ToString();
			req.Track = new IF.ReqNotifyAuthenticateNS.Track();
			req.Track.ID = m_User.TrackID;
			req.Track.Name = m_User.TrackName;
			req.UserInformation = new IF.Common.UserInformationNS.UserInformation();
			req.UserInformation.Email = new IF.Common.UserInformationNS.Email();
			req.UserInformation.Email.Address = m_User.EmailAddress.Address;
			req.AnyParameterList = new IF.Common.AnyParameterListNS.AnyParameterList();
			// For parameters {5, 0, 7} the list receives "5", "0", "7" in array order.
			foreach (int val in m_AuthenticationParameters)
			{
				req.AnyParameterList.Add(val.ToString());
			}

			return req;
		}

		#region プロパティ

		/// <summary>
		/// アプリケーションを登録する場所
		/// </summary>
		public int ApplicationNo
		{
			get
			{
				return m_ApplicationNo;
			}
			set
			{
				m_ApplicationNo = value;
			}
		}
		/// <summary>
		/// アプリケーション識別IDを取得／設定する
		/// </summary>
		public string ApplicationID
		{
			get
			{
				return m_ApplicationID;
			}
			set
			{
				m_ApplicationID = value;
			}
		}

		/// <summary>
		/// 二次認証先がサーバタイプに寄らず常に二次認証で実際に認証処理を行う認証先であるか取得・設定
		/// </summary>
		public bool SecondaryServer
		{
			get
			{
				return m_SecondaryServer;
			}
			set
			{
				m_SecondaryServer = value;
			}
		}

		/// <summary>
		/// ユーザー認証の成功による本体ソフトからアプリケーションの起動を可能とするか
		/// </summary>
		public bool AllowLogin
		{
			get
			{
				return m_AllowLogin;
			}
			set
			{
				m_AllowLogin = value;
			}
		}

		/// <summary>
		/// ユーザー認証の成功によりタッチアンドプリントサーバへプリント状態にあるユーザーの存在を通知する。
		/// </summary>
		public bool AllowPrint
		{
			get
			{
				return m_AllowPrint;
			}
			set
			{
				m_AllowPrint = value;
			}
		}

		/// <summary>
		/// ログインしているユーザーの情報取得・設定用メンバー
		/// </summary>
		public UserInfo User
		{
			// There is no setter; user details are changed on the returned object, which is the
			// one ToReqNotifyAuthenticate reads.
			get
			{
				return m_User;
			}
		}

		/// <summary>
		/// 認証を行ったサーバの情報の取得・設定
		/// </summary>
		public RelayAuthenticationServerInfo AuthenticationServer
		{
			get
			{
				return m_AuthenticationServer;
			}
		}

		/// <summary>
		/// AnyParameterの配列取得
		/// </summary>
		public int[] AuthenticationParameters
		{
			get
			{
				return m_AuthenticationParameters;
			}
		}

		#endregion
	}
}
