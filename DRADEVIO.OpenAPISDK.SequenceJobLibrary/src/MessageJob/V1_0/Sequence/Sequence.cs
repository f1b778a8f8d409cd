/*
 * Carries out SDK-level device requests through the MessageJob 1.0 layer. Each public method
 * converts SDK parameters into a message with the converter classes and sets the current protocol
 * version. It then sends the message through MainControlManager and merges the message status into
 * an SDK StatusInfo whose TotalStatus starts at "1". A session is held as a non-empty auth key
 * that only the public Login and Logout change. The three log-file operations reuse that key, or
 * open a temporary login for the single call and close it in a finally block. GetDeviceInfo and
 * Confirm send no auth key.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert;
using _ConfirmParameter = DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert.ConfirmParameter;
using _CreateLogFileParameter = DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert.CreateLogFileParameter;
using _DeviceInfoParameter = DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert.DeviceInfoParameter;
using _GetLogFileParameter = DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert.GetLogFileParameter;
using _NotifyGetLogFileParameter = DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert.NotifyGetLogFileParameter;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Sequence
{
  class Sequence : SequenceManager
  {
    private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
    private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
    private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
    private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
    private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

    /// <summary>
    /// Every request goes through this object. Its DeviceCommunicationSetting is read again at each
    /// request, so a version changed later is picked up.
    /// </summary>
    private MessageJob1_0Library.MainControlManager m_Main;
    /// <summary>
    /// Built once by the constructor and reused for each login; only its FunctionVersion is
    /// refreshed per call.
    /// </summary>
    private AppReqExtLogin m_AppReqExtLogin;
    /// <summary>
    /// Session key. The empty string means no session, as IsLogin reports. Temporary logins in the
    /// log-file methods never write it.
    /// </summary>
    private string m_Authkey;

    /// <summary>
    ///  コンストラクタ
    /// </summary>
    /// <param name="mainControlManager">Message-Jobインスタンスクラスのインスタンス</param>
    /// <param name="deviceLoginSetting">デバイスロックインスタンスのログイン設定値</param>
    public Sequence(MessageJob1_0Library.MainControlManager mainControlManager, IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
    {
      m_Main = mainControlManager;
      m_Authkey = string.Empty;

      m_AppReqExtLogin = new AppReqExtLogin();
      // Values are copied at construction, so later changes to deviceLoginSetting are not seen. A
      // missing DeviceLock is not rejected here but when a login is attempted.
      m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;

      // Without OperatorInfo the login request keeps a null OperatorInfo, and the first login
      // throws NOT_SET_OPERATOR_INFO.
      if (deviceLoginSetting.OperatorInfo != null)
      {
        m_AppReqExtLogin.OperatorInfo = new OperatorInfo();
        m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
        m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
      }
    }

    #region Public Method

    /// <summary>
    /// デバイス情報を取得します。
    /// </summary>
    /// <param name="deviceInfo">デバイス情報</param>
    /// <returns>Statusタグ</returns>
    public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
    {
      // Messageパラメータ
      MessageJob1_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo message_GetDeviceInfo = new MessageJob1_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
      // No auth key is attached, so this request works with or without a session. deviceInfo is
      // replaced only when the status is still "1"; on failure the caller's value is left
      // unchanged.
      message_GetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      // Messageパラメータ（戻り値）
      MessageJob1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo message_ResGetDeviceInfo = new MessageJob1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

      // 戻り値
      StatusInfo status = new StatusInfo();
      // "1" is success; AddErrorInfo overwrites it only when the device reports a non-"1" status.
      status.TotalStatus = "1";

      // GetDeviceInfo
      AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(message_GetDeviceInfo, ref message_ResGetDeviceInfo), ref status);

      // 正常終了した場合は、デバイス情報返却値に値設定
      if (status.TotalStatus.Equals("1"))
      {
        // deviceInfoにMessageパラメータをSdkIFパラメータに変換・設定
        deviceInfo = _DeviceInfoParameter.ToResSdkIF(message_ResGetDeviceInfo);
      }

      // 戻り値設定
      return status;
    }
	
    /// <summary>
    /// Confirmを実行します。
    /// </summary>
    /// <param name="reqConfirm">Confirm情報</param>
    /// <param name="resConfirm">Confirm結果(StatusInfoタグを除く結果)</param>
    /// <returns>Statusタグ</returns>
    public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
    {
      // Messageパラメータ
      MessageJob1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm message_reqConfirm = _ConfirmParameter.ToReqMessage(reqConfirm);
      // The converter builds the message from reqConfirm first, and then its FunctionVersion is
      // overwritten with the current setting.
      message_reqConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      // Messageパラメータ（戻り値）
      MessageJob1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm message_resConfirm = new MessageJob1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();

      // 戻り値
      StatusInfo status = new StatusInfo();
      // As in GetDeviceInfo, resConfirm is assigned only when the device reports "1", so a failure
      // leaves the caller's object untouched.
      status.TotalStatus = "1";

      // Confirm
      AddErrorInfo(m_Main.AppReqExtConfirm(message_reqConfirm, ref message_resConfirm), ref status);

      // 正常終了した場合は、Confirmの実行結果に値設定
      if (status.TotalStatus.Equals("1"))
      {
        //resConfirmにMessageパラメータをSdkIFパラメータに変換・設定
        resConfirm = _ConfirmParameter.ToResSdkIF(message_resConfirm);
      }

      // 戻り値設定
      return status;
    }
	
    /// <summary>
    /// ログファイル作成要求を実行します。
    /// </summary>
    /// <param name="reqCreateLogFile">ログファイル作成要求パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override IF.StatusInfoNS.StatusInfo CreateLogFile(ReqCreateLogFile reqCreateLogFile)
    {
      StatusInfo status = new StatusInfo();
      status.TotalStatus = "1";

      // Stays null when a session already exists, when the temporary login fails, or when Login
      // throws; the finally block depends on this.
      string loginAuthkey = null;

      // The finally block closes a temporary session even if the request throws. It also runs when
      // Login throws for missing settings: loginAuthkey is still null, Logout(null) returns null,
      // nothing is added to the status, and the exception propagates.
      try
      {
        // Opens a temporary login only when there is no session. m_Authkey is not touched, so
        // IsLogin has the same value in the finally block.
        if (!IsLogin)
        {
          AddErrorInfo(Login(ref loginAuthkey), ref status);
        }

        // When the temporary login fails, the request is skipped and the returned status carries
        // the login failure and its errors.
        if (status.TotalStatus.Equals("1"))
        {
          // ログファイル作成要求のパラメータSDK仕様→Message仕様に変換
          MessageJob1_0Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile reqMessage = _CreateLogFileParameter.ToReqMessage(reqCreateLogFile);

          // プロトコルバージョン
          reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

          // 認証情報
          reqMessage.OperatorInfo = new MessageJob1_0Library.IF.AppReqExtCreateLogFileNS.OperatorInfo();
          // With an open session loginAuthkey is null, so the session key is sent instead.
          reqMessage.OperatorInfo.AuthKey = IsLogin ? m_Authkey : loginAuthkey;

          // MessageJob実行 ログファイル作成要求
          MessageJob1_0Library.IF.AppResExtCreateLogFileNS.AppResExtCreateLogFile resMessage = new MessageJob1_0Library.IF.AppResExtCreateLogFileNS.AppResExtCreateLogFile();
          // A failure reported by the device replaces TotalStatus and appends its errors after any
          // from the login.
          AddErrorInfo(m_Main.AppReqExtCreateLogFile(reqMessage, ref resMessage), ref status);
        }

        return status;
      }
      finally
      {
        // Closes only the session opened above. With an existing session nothing is logged out
        // here, and the session stays open for the next call.
        if (!IsLogin)
        {
          // A logout failure is merged into the status after the request's own result, so its
          // errors come last in the list.
          AddErrorInfo(Logout(loginAuthkey), ref status);
        }
      }
    }

    /// <summary>
    /// ログファイル取得要求を実行します。
    /// </summary>
    /// <param name="reqGetLogFile">ログファイル取得要求パラメータ</param>
    /// <param name="resGetLogFile">ログファイル取得要求結果(結果パラメータのみ)</param>
    /// <returns>ステータス情報</returns>
    public override IF.StatusInfoNS.StatusInfo GetLogFile(IF.ReqGetLogFileNS.ReqGetLogFile reqGetLogFile, ref IF.ResGetLogFileNS.ResGetLogFile resGetLogFile)
    {
      StatusInfo status = new StatusInfo();
      status.TotalStatus = "1";

      string loginAuthkey = null;

      try
      {
        // Same session handling as CreateLogFile: a temporary login when no session exists, always
        // closed in the finally block.
        if (!IsLogin)
        {
          AddErrorInfo(Login(ref loginAuthkey), ref status);
        }

        if (status.TotalStatus.Equals("1"))
        {
          // ログファイル取得要求のパラメータSDK仕様→Message仕様に変換
          MessageJob1_0Library.IF.AppReqExtGetLogFileNS.AppReqExtGetLogFile reqMessage = _GetLogFileParameter.ToReqMessage(reqGetLogFile);

          // プロトコルバージョン
          reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

          // 認証情報
          reqMessage.OperatorInfo = new MessageJob1_0Library.IF.AppReqExtGetLogFileNS.OperatorInfo();
          reqMessage.OperatorInfo.AuthKey = IsLogin ? m_Authkey : loginAuthkey;

          // MessageJob実行 ログファイル取得要求
          MessageJob1_0Library.IF.AppResExtGetLogFileNS.AppResExtGetLogFile resMessage = new MessageJob1_0Library.IF.AppResExtGetLogFileNS.AppResExtGetLogFile();
          // resGetLogFile is filled only when the login, if any, and this request both left the
          // status at "1"; otherwise the caller's object is unchanged.
          AddErrorInfo(m_Main.AppReqExtGetLogFile(reqMessage, ref resMessage), ref status);

          // 正常終了した場合は、ログファイル取得要求の実行結果に値を設定
          if (status.TotalStatus.Equals("1"))
          {
            // resGetLogFileにMessageパラメータをSdkIFパラメータに変換し、設定
            resGetLogFile = _GetLogFileParameter.ToResSdkIF(resMessage);
          }
        }

        return status;
      }
      finally
      {
        if (!IsLogin)
        {
          // Runs after the result has been converted, so a logout failure can change the status
          // but not the result already assigned.
          AddErrorInfo(Logout(loginAuthkey), ref status);
        }
      }
    }
	
    /// <summary>
    /// ログファイル取得連絡を実行します。
    /// </summary>
    /// <param name="reqNotifyGetLogFile">ログファイル取得連絡パラメータ</param>
    /// <returns>ステータス情報</returns>
    public override StatusInfo NotifyGetLogFile(ReqNotifyGetLogFile reqNotifyGetLogFile)
    {
      StatusInfo status = new StatusInfo();
      status.TotalStatus = "1";

      string loginAuthkey = null;

      try
      {
        if (!IsLogin)
        {
          // Same temporary-session pattern as CreateLogFile. The notification has no result
          // parameters, so only the status comes back.
          AddErrorInfo(Login(ref loginAuthkey), ref status);
        }

        if (status.TotalStatus.Equals("1"))
        {
          // ログファイル取得連絡のパラメータSDK仕様→Message仕様に変換
          MessageJob1_0Library.IF.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile reqMessage = _NotifyGetLogFileParameter.ToReqMessage(reqNotifyGetLogFile);

          // プロトコルバージョン
          reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

          // 認証情報
          reqMessage.OperatorInfo = new MessageJob1_0Library.IF.AppReqExtNotifyGetLogFileNS.OperatorInfo();
          reqMessage.OperatorInfo.AuthKey = IsLogin ? m_Authkey : loginAuthkey;

          // MessageJob実行 ログファイル取得連絡
          MessageJob1_0Library.IF.AppResExtNotifyGetLogFileNS.AppResExtNotifyGetLogFile resMessage = new MessageJob1_0Library.IF.AppResExtNotifyGetLogFileNS.AppResExtNotifyGetLogFile();
          AddErrorInfo(m_Main.AppReqExtNotifyGetLogFile(reqMessage, ref resMessage), ref status);
        }

        return status;
      }
      finally
      {
        if (!IsLogin)
        {
          // As in the other log-file methods, a failed temporary login leaves loginAuthkey null,
          // and Logout then adds nothing.
          AddErrorInfo(Logout(loginAuthkey), ref status);
        }
      }
    }
	
    /// <summary>
    /// ログインを行います。
    /// </summary>
    /// <returns>Statusタグ</returns>
    public override StatusInfo Login()
    {
      // 戻り値
      StatusInfo status = new StatusInfo();
      // When a session exists, it is logged out and a new login is made. When there is none, this
      // is a plain login.
      status.TotalStatus = "1";

      // Only a logout result of "2" aborts and keeps the old key. Any other result, including a
      // failure code other than "2", clears the key and the new login goes ahead with that status
      // carried along.
      if (IsLogin)
      {
        // ログイン済みの場合は、登録されているAuthKeyのLogout→Login

        // ログアウト
        AddErrorInfo(Logout(m_Authkey), ref status);

        // 戻り値判定(NGの場合はエラー終了)
        if (status.TotalStatus == "2") return status;
        else
        {
          // AuthKey破棄
          m_Authkey = string.Empty;
        }
      }

      // ログイン
      AddErrorInfo(Login(ref m_Authkey), ref status);

      // 戻り値設定
      return status;
    }
	
    /// <summary>
    /// ログアウトを行います。
    /// </summary>
    /// <returns>Statusタグ</returns>
    public override StatusInfo Logout()
    {
      // Returns "1" without contacting the device when there is no session.
      StatusInfo status = new StatusInfo();
      status.TotalStatus = "1";

      if (!IsLogin)
      {
        status.TotalStatus = "1";
        return status;
      }

      // ログイン済みの場合は、登録されているAuthKeyをLogout
      AddErrorInfo(Logout(m_Authkey), ref status);

      // 戻り値判定(OKの場合にAuthKeyを破棄)
      if (status.TotalStatus == "1")
      {
        // AuthKey破棄
        m_Authkey = string.Empty;
      }

      // The key is cleared only when the logout returns "1". On failure the session is kept, so
      // the caller can retry Logout.
      return status;
    }

    /// <summary>
    /// ログインを実行し、AuthKeyを取得します。
    /// </summary>
    /// <param name="authKey">AuthKey</param>
    /// <returns>Statusタグ</returns>
    private MessageJob1_0Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
    {
      // The settings are checked in this fixed order and each missing one throws before any device
      // call. Callers in try blocks still reach their finally, where loginAuthkey is null.
      if (m_AppReqExtLogin == null)
      {
        throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
      }

      if (m_AppReqExtLogin.OperatorInfo == null)
      {
        throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
      }

      if (m_AppReqExtLogin.OperatorInfo.UserName == null)
      {
        throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
      }

      if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
      {
        throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
      }

      if (m_AppReqExtLogin.DeviceLock == null)
      {
        throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
      }

      //プロトコルバージョン
      m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

      // The response object is filled through ref by the message layer.
      DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtLoginNS.AppResExtLogin appResLogin = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtLoginNS.AppResExtLogin();

      DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.StatusInfoNS.StatusInfo result = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResLogin);
      // authKey is written only on success. A failed login leaves the caller's variable as it was:
      // null for temporary logins, or empty for the public Login.
      if (result.TotalStatus == "1")
      {
        authKey = appResLogin.OperatorInfo.AuthKey;
      }

      return result;
    }

    /// <summary>
    /// ログアウトを実行します。
    /// </summary>
    /// <param name="authKey">AuthKey</param>
    /// <returns>Statusタグ</returns>
    private MessageJob1_0Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
    {
      // A null key means there is nothing to close. The null status returned here is ignored by
      // AddErrorInfo, so callers may pass a key from a failed login.
      if (authKey == null)
      {
        return null;
      }

      // AppReqExtLogoutインスタンス
      MessageJob1_0Library.IF.AppReqExtLogoutNS.AppReqExtLogout appReqLogout = new MessageJob1_0Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
      MessageJob1_0Library.IF.AppResExtLogoutNS.AppResExtLogout appResLogout = new MessageJob1_0Library.IF.AppResExtLogoutNS.AppResExtLogout();
      // The protocol version is read at logout time, the same way as for the other requests.
      appReqLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
      appReqLogout.OperatorInfo = new MessageJob1_0Library.IF.AppReqExtLogoutNS.OperatorInfo();
      appReqLogout.OperatorInfo.AuthKey = authKey;

      // The device's status is returned unchanged, and the caller merges it with AddErrorInfo.
      return m_Main.AppReqExtLogout(appReqLogout, ref appResLogout);
    }

    /// <summary>
    /// エラー情報を追加し、成功/失敗の情報を更新します。
    /// </summary>
    /// <param name="messageStatusInfo">追加するエラー情報を持つメッセージクラスのステータス情報</param>
    /// <param name="sequenceStatusInfo">メッセージクラスのエラー情報句クラス</param>
    private void AddErrorInfo(MessageJob1_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
    {
      // A null status or status "1" changes nothing; a failure status without an error list
      // still updates TotalStatus.
      if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
      {
        // The latest failure value wins. For example, a request failing with "2" followed by a
        // logout failing with "3" leaves TotalStatus at "3".
        sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
        // A failure without an error list changes only TotalStatus.
        if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
        {
          if (sequenceStatusInfo.ErrorInfoList == null)
          {
            // An existing list is kept so that errors from several steps (login, request, logout)
            // build up in one list in call order.
            sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
          }

          foreach (MessageJob1_0Library.IF.StatusInfoNS.StatusErrorInfo item in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
          {
            object srcTmp = item;
            object distTmp = new IF.StatusInfoNS.StatusErrorInfo();
            // Each message error is copied into the SDK type through CopyValue. An entry whose
            // copy returns false is skipped without notice.
            if (new CopyValue().AToB(srcTmp, ref distTmp))
            {
              IF.StatusInfoNS.StatusErrorInfo distParam = (IF.StatusInfoNS.StatusErrorInfo)distTmp;
              // The copied error is cloned again before it is added to the result list.
              IF.StatusInfoNS.StatusErrorInfo distParamTmp = distParam.Clone();
              sequenceStatusInfo.ErrorInfoList.Add(distParamTmp);
            }
          }
        }
      }
    }
    #endregion

    #region Public Properties
    /// <summary>
    /// ログインしているかどうかを返す
    /// </summary>
    public override bool IsLogin
    {
      get
      {
        // True only while the public Login holds a key. It stays unchanged during temporary logins
        // because their keys live in local variables.
        if (!m_Authkey.Equals(string.Empty))
        {
          return true;
        }
        return false;
      }
    }
    #endregion
  }
}
