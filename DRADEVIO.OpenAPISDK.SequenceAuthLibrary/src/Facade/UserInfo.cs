using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS;
using System.Xml.Serialization;
using System.Net.Mail;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	/// <summary>
	/// UserInfoは、ユーザー情報を表現するクラスです。
	/// </summary>
	public class UserInfo
	{		

		#region メンバ変数

		/// <summary>ユーザーID</summary>
		private string m_UserID;
		/// <summary>ユーザー名</summary>
		private string m_UserName;
		/// <summary>トラックID</summary>
		private string m_TrackID;
		/// <summary>トラック名</summary>
		private string m_TrackName;
        /// <summary>挨拶メッセージ</summary>
        private string m_HelloMessage;
		/// <summary>メールアドレス</summary>
		private MailAddress m_EmailAddress;
		/// <summary>SCAN To Home用ディレクトリ</summary>
		private string m_ScanToHomeDirectory;
		#endregion
		
		#region コンストラクタ

		/// <summary>
		/// UserInfoクラスのインスタンスを構築します。
		/// </summary>
		public UserInfo()
		{
			// New users start with sample values, so a UserInfo that is never filled in still has
			// a name, an ID and an e-mail address.
			m_UserID = "1";	
			m_UserName = "User1";
			m_TrackID = "1";	
			m_TrackName = "Track1";
            m_HelloMessage = "Hello!!";
			// The MailAddress constructor checks the format and throws on an invalid string, so
			// this default must stay a valid address.
			m_EmailAddress = new MailAddress("xxx@xxx.com");
			// The default scan-to-home directory is a single backslash.
			m_ScanToHomeDirectory = "\\";
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// Get/Set ユーザーID
		/// </summary>
		/// <value>ユーザーID</value>
		public string UserID 
		{
			get{ return this.m_UserID; } 
			set{ this.m_UserID = value; }  
		}

		/// <summary>
		/// Get/Set User name
		/// </summary>
		/// <value>ユーザー名</value>
		public string UserName 
		{	
			get{ return this.m_UserName; } 
			set{ this.m_UserName = value; }  
		}

		/// <summary>
		/// Get/Set Track ID
		/// </summary>
		/// <value>Track ID</value>
		public string TrackID 
		{
			get{ return this.m_TrackID; } 
			set{ this.m_TrackID = value; }  
		}

		/// <summary>
		/// Get/Set Track名
		/// </summary>
		/// <value>Track名</value>
		public string TrackName 
		{	
			get{ return this.m_TrackName; } 
			set{ this.m_TrackName = value; }  
		}

        /// <summary>
        /// Get/Set Helloメッセージ
        /// </summary>
        /// <value>Helloメッセージ</value>
        public string HelloMessage
        {
            get { return this.m_HelloMessage; }
            set { this.m_HelloMessage = value; }
        }

		/// <summary>
		/// Get/Set メールアドレス
		/// </summary>
		/// <value>メールアドレス</value>
		public MailAddress EmailAddress
		{	
			get{ return this.m_EmailAddress; } 
			set{ this.m_EmailAddress = value; }  
		}

		/// <summary>
		/// Get/Set ScanToHome用ディレクトリ
		/// </summary>
		/// <value>ScanToHome用ディレクトリ</value>
		public string ScanToHomeDirectory
		{	
			get{ return this.m_ScanToHomeDirectory; } 
			set{ this.m_ScanToHomeDirectory = value; }  
		}
		#endregion
	}

	/// <summary>
	/// ChargeSettingInfoは、課金設定情報を表現するクラスです。
	/// </summary>
	public class ChargeSettingInfo
	{
		#region メンバ変数
		/// <summary>Copy課金設定</summary>
		private CopyChargeSetting m_Copy;
		/// <summary>Print課金設定</summary>
		private PrintChargeSetting m_Print;
		/// <summary>Scan課金設定</summary>
		private ScanChargeSetting m_Scan;
		/// <summary>Fax課金設定(LINE1)</summary>
		private FaxChargeSetting m_FaxLine1;
		/// <summary>Fax課金設定(LINE2)</summary>
		private FaxChargeSetting m_FaxLine2;
		#endregion

		#region コンストラクタ

		/// <summary>
		/// ChargeSettingInfoクラスのインスタンスを構築します。
		/// </summary>
		public ChargeSettingInfo()
		{		
			// Every charge setting is created here and the properties have only getters, so
			// callers change the settings in place and never see null.
			m_Copy = new CopyChargeSetting();		
			m_Print = new PrintChargeSetting();
			m_Scan = new ScanChargeSetting();
			// Each fax line has its own setting object, so line 1 and line 2 can be charged
			// differently.
			m_FaxLine1 = new FaxChargeSetting();
			m_FaxLine2 = new FaxChargeSetting();
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// Copy課金設定を返します。
		/// </summary>
		public CopyChargeSetting Copy
		{
			get { return m_Copy; }
		}
	
			/// <summary>
			/// Print課金設定を返します。
			/// </summary>
			public PrintChargeSetting Print
			{
				get { return m_Print; }
		}
	
			/// <summary>
			/// Scan課金設定を返します。
			/// </summary>
			public ScanChargeSetting Scan
			{
				get { return m_Scan; }
		}
	
			/// <summary>
			/// Fax課金設定(LINE1)を返します。
			/// </summary>
			public FaxChargeSetting FaxLine1
			{
				get { return m_FaxLine1; }
		}
	
			/// <summary>
			/// Fax課金設定(LINE2)を返します。
			/// </summary>
			public FaxChargeSetting FaxLine2
			{
				get { return m_FaxLine2; }
		}
		#endregion
	
	}
	
	/// <summary>
	/// BoxLimitInfo は、ボックス使用制限情報を表現するクラスです。
	/// </summary>
	public class BoxLimitInfo
	{
		#region メンバ変数
		/// <summary>機能制限Enabled(ON/OFF)</summary>
		private bool m_Enabled;
		/// <summary>制限値</summary>
		private long m_Rental;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// BoxLimitInfo クラスのインスタンスを構築します。
		/// </summary>
		public BoxLimitInfo()
		{
			// Limits start off with a value of 0.
			m_Enabled = false;
			m_Rental = 0;
		}
		#endregion

		#region メソッド
		/// <summary>
		/// 制限情報 (<see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS.Limitation"></see>) 型に変換して返す。
		/// </summary>
		/// <returns>制限情報 (<see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS.Limitation"></see>)</returns>
		public Limitation ToLimitation()
		{
			Limitation retobj = new Limitation();
			// Enabled is turned into the ON/OFF string by OAPConvert.ONOFF, and the limit becomes
			// decimal text; for example true and 500 give Entry ON and Limit "500".
			retobj.Entry = OAPConvert.ONOFF(this.m_Enabled);
			retobj.Limit = this.m_Rental.ToString();
			return retobj;
		}

		/// <summary>
		/// ソースオブジェクト( <see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS.Limitation"></see> )を型変換して取り込みます。
		/// </summary>
		/// <param name="source">変換元制限情報 (<see cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS.Limitation"></see>)</param>
		public void Parse(Limitation source)
		{
			// A null source throws ArgumentNullException before any field is changed.
			if (source == null) throw new ArgumentNullException("source");
			// Entry is converted first, so if long.Parse then fails Enabled has already been
			// updated while Rental keeps its old value.
			this.m_Enabled = OAPConvert.ONOFF(source.Entry);
			// long.Parse throws on a null, empty, non-numeric or out-of-range Limit, so the device
			// must send a plain integer.
			this.m_Rental = long.Parse(source.Limit);
		}
		#endregion

		#region プロパティ

		/// <summary>
		/// 機能制限(ON/OFF)の取得/設定.
		/// </summary>
		/// <value>true:機能制限オン　false:機能制限オフ</value>
		public bool Enabled
		{
			get { return this.m_Enabled; }
			set { this.m_Enabled = value; }
		}
		/// <summary>
		/// 制限値の取得/設定.
		/// </summary>
        /// <value>制限値</value>
		public long Rental
		{
			get { return this.m_Rental; }
			set { this.m_Rental = value; }
		}
		#endregion


	}
}
