/*
 * Carries the result of a browser-based user authentication and converts it to and from the
 * ResAuthenticate wire object. On success, ToResAuthenticate writes the user, track, greeting,
 * e-mail, home directory, parameters and completion state. Parse reads the same sections back and
 * skips any that are absent. The AllowLogin and AllowPrint pair is sent as one LoginType code, and
 * only when authentication is complete.
 */
using System.Net.Mail;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
  using System;
  using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS;
  using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;

  public class UserAuthenticateWithBrowserResponse : AuthDevResponse
  {
    #region [Member variables]

    private UserInfo m_User;

    private bool m_AllowLogin;

    private bool m_AllowPrint;

    private RelayAuthenticationServerInfo m_AuthenticationServer;

    private int[] m_AuthenticationParameters;

    private bool m_Completion;

    #endregion [Member variables]

    #region [Constructor]

    /// <summary>
    /// Defaults are: login allowed, print not allowed, three zero parameters and an incomplete
    /// state. An unchanged successful response therefore sends parameters "0", "0", "0" and no
    /// TouchAndPrint section.
    /// </summary>
    public UserAuthenticateWithBrowserResponse() : base()
    {
      m_MessageName = "DevResExtAuthenticate";
      m_User = new UserInfo();
      m_AuthenticationServer = new RelayAuthenticationServerInfo();
      m_AllowLogin = true;
      m_AllowPrint = false;
      m_AuthenticationParameters = new int[3];
      m_Completion = false;
    }

    #endregion [Constructor]

    #region [Public methods]

    /// <summary>
    /// ResAuthenticateオブジェクトへの変換を行います。
    /// </summary>
    /// <returns>ResAuthenticateオブジェクト</returns>
    public virtual ResAuthenticate ToResAuthenticate()
    {
      ResAuthenticate ret = new ResAuthenticate();

      ret.Result = this.ToResult();
      // On failure, only the result section is written.
      if (this.Result)
      {
        ret.User = new User();
        ret.User.ID = this.m_User.UserID;
        ret.User.Name = this.m_User.UserName;
        ret.User.ServerName = this.m_AuthenticationServer.ServerName;
        // The server type enum is sent as its integer value in decimal text.
        ret.User.AuthenticationServerType = ((int)this.m_AuthenticationServer.ServerType).ToString();
        ret.Track = new Track();
        ret.Track.ID = this.m_User.TrackID;
        ret.Track.Name = this.m_User.TrackName;
        ret.Message = new Message();
        ret.Message.Value = this.m_User.HelloMessage;
        ret.UserInformation = new UserInformation();
        ret.UserInformation.Email = new Email();
        // EmailAddress is dereferenced without a null check, so the user must have an address
        // before a successful response is converted.
        ret.UserInformation.Email.Address = this.m_User.EmailAddress.Address;
        ret.UserInformation.HomeDirectories = new HomeDirectories();
        ret.UserInformation.HomeDirectories.Scan = this.m_User.ScanToHomeDirectory;
        // The array is only ever replaced by Parse, which always assigns a new non-null array.
        // Each value is written with ToString.
        if (this.m_AuthenticationParameters != null)
        {
          ret.AnyParameterList = new AnyParameterList();
          foreach (int item in this.m_AuthenticationParameters)
          {
            ret.AnyParameterList.Add(item.ToString());
          }
        }
        ret.AuthenticationState = new AuthenticationState();
        ret.AuthenticationState.State = OAPConvert.ONOFF(this.m_Completion);
        // The TouchAndPrint section exists only when Completion is true, so the login flags are
        // not sent for an incomplete authentication.
        if (this.m_Completion)
        {
          ret.AuthenticationState.TouchAndPrint = new TouchAndPrint();
          // Mapping: login only gives "1", print only gives "2", and both give "3". With neither
          // allowed there is no code, so the conversion throws ArgumentException.
          if (this.m_AllowLogin)
          {
            if (this.m_AllowPrint)
            {
              ret.AuthenticationState.TouchAndPrint.LoginType = "3";
            }
            else
            {
              ret.AuthenticationState.TouchAndPrint.LoginType = "1";
            }
          }
          else
          {
            if (this.m_AllowPrint)
            {
              ret.AuthenticationState.TouchAndPrint.LoginType = "2";
            }
            else
            {
              throw new ArgumentException("AllowLogin");
            }
          }
        }
      }

      return ret;
    }

    /// <summary>
    /// ResAuthenticateオブジェクトを解析しインスタンスを初期化します。
    /// </summary>
    /// <param name="source">ResAuthenticateオブジェクト</param>
    public virtual void Parse(ResAuthenticate source)
    {
      if (source == null)
      {
        throw new ArgumentNullException("source");
      }

      if (source.Result != null)
      {
        // Each section below is read only when present; absent sections leave the current field
        // values in place.
        base.Parse(source.Result);
      }

      if (source.User != null)
      {
        this.m_User.UserID = source.User.ID;
        this.m_User.UserName = source.User.Name;
        this.m_AuthenticationServer.ServerName = source.User.ServerName;
        // int.Parse throws on a null or non-numeric server type. By then the ID, name and server
        // name have already been copied.
        this.m_AuthenticationServer.ServerType = (AuthenticationServerType)int.Parse(source.User.AuthenticationServerType);
      }
      if (source.Track != null)
      {
        this.m_User.TrackID = source.Track.ID;
        this.m_User.TrackName = source.Track.Name;
      }
      if (source.Message != null)
      {
        this.m_User.HelloMessage = source.Message.Value;
      }
      if (source.UserInformation != null)
      {
        // An empty or missing address keeps the current EmailAddress. A malformed address makes
        // the MailAddress constructor throw FormatException.
        if (source.UserInformation.Email != null && !string.IsNullOrEmpty(source.UserInformation.Email.Address))
        {
          this.m_User.EmailAddress = new MailAddress(source.UserInformation.Email.Address);
        }
        if (source.UserInformation.HomeDirectories != null)
        {
          this.m_User.ScanToHomeDirectory = source.UserInformation.HomeDirectories.Scan;
        }
      }
      if (source.AuthenticationState != null)
      {
        this.m_Completion = OAPConvert.ONOFF(source.AuthenticationState.State);
        if (source.AuthenticationState.TouchAndPrint != null)
        {
          // Reverses the mapping in ToResAuthenticate. An unknown code falls back to login only,
          // the same as "1". If TouchAndPrint is absent, both flags keep their previous values.
          switch (source.AuthenticationState.TouchAndPrint.LoginType)
          {
          case "1":
            this.m_AllowLogin = true;
            this.m_AllowPrint = false;
            break;

          case "2":
            this.m_AllowLogin = false;
            this.m_AllowPrint = true;
            break;

          case "3":
            this.m_AllowLogin = true;
            this.m_AllowPrint = true;
            break;

          default:
            this.m_AllowLogin = true;
            this.m_AllowPrint = false;
            break;
          }
        }
      }
      if (source.AnyParameterList != null && source.AnyParameterList.AnyParameter != null)
      {
        // The array is resized to the incoming count, so a list of two values replaces the three
        // defaults. int.Parse throws on any non-numeric entry.
        this.m_AuthenticationParameters = new int[source.AnyParameterList.AnyParameter.Length];
        for (int i = 0; i < source.AnyParameterList.AnyParameter.Length; i++)
        {
          this.m_AuthenticationParameters[i] = int.Parse(source.AnyParameterList.AnyParameter[i]);
        }
      }
    }

    #endregion [Public methods]

    #region [Public properties]

    /// <summary>
    /// The setter can swap in another UserInfo; ToResAuthenticate reads whichever object is set at
    /// the time of conversion.
    /// </summary>
    public UserInfo User
    {
      get { return this.m_User; }
      set { this.m_User = value; }
    }

    /// <summary>
    /// 認証サーバ情報を取得します。
    /// </summary>
    public RelayAuthenticationServerInfo AuthenticationServer
    {
      get { return this.m_AuthenticationServer; }
    }

    /// <summary>
    /// Loginを許可するかどうかを取得または設定します。
    /// </summary>
    public bool AllowLogin
    {
      get { return this.m_AllowLogin; }
      set { this.m_AllowLogin = value; }
    }

    /// <summary>
    /// Touch and Printを許可するかどうかを取得または設定します。
    /// </summary>
    public bool AllowPrint
    {
      get { return this.m_AllowPrint; }
      set { this.m_AllowPrint = value; }
    }

    /// <summary>
    /// 認証パラメータを取得します。
    /// </summary>
    public int[] AuthenticationParameters
    {
      // Returns the field itself, so element changes made by callers show up in the next
      // conversion.
      get { return this.m_AuthenticationParameters; }
    }

    /// <summary>
    /// 認証の完了可否フラグを取得または設定します。
    /// </summary>
    public bool Completion
    {
      get { return this.m_Completion; }
      set { this.m_Completion = value; }
    }

    #endregion [Public properties]
  }

}
