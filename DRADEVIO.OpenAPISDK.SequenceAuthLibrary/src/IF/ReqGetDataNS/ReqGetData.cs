/*
 * Models a data retrieval request. Screen names the target screen by ID and type, and ReqGetData
 * bundles that screen with application and device identity, a control value list, an obtain
 * condition and a language code. ReqGetData inherits from DataModelsBase and relies on it for XML
 * conversion, so its own XmlSerialize and XmlDeserialize only forward the call and cast the
 * result. Clone and Equals handle each nested object through that object's own Clone and Equals
 * when it is present, and treat the language code as a plain string. Every part is optional and
 * starts out null.
 */
using System;
using System.Resources;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS
{
	//*************************************************************************
	/// <summary>
	/// 画面情報
	/// </summary>
	//*************************************************************************
	public class Screen
	{
		//	private変数定義
        /// <summary>
        /// 画面ID
        /// </summary>
        /// <remarks>SDKアプリケーションの画面UIを識別するための固有なノードです。</remarks>
        private string m_ID;
        /// <summary>
        /// 画面種別
        /// </summary>
        /// <remarks>基本操作領域(40)、モードタイプ(60)、ポップアップ画面(100)のいずれか。</remarks>
        private string m_Type;

		//	公開メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// Screenクラスのインスタンスを初期化します。
        /// </remarks>
		public Screen()
		{
		}

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>Screenクラスのインスタンス</returns>
        public Screen Clone() {
            // Screen holds only strings, so copying both fields gives a complete clone.
            Screen clone = new Screen();
            clone.ID = this.m_ID;
            clone.Type = this.m_Type;

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// 引数で渡されたオブジェクトと比較し、等しいかどうかを
        /// 判断します。
        /// null値を含むすべてのプロパティが等しい場合のみ、
        /// 引数で渡されたオブジェクトと等しいと判定されます。
        /// </remarks>
        public bool Equals(Screen obj) {

            // A null argument gives false. ID is checked before Type, and each must be null on
            // both sides or an ordinally equal string.
            if (obj != null) {
                // ID
                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null) { 
                    return false;
                }
                if (m_ID != null && obj.ID != null && 
                    !(obj.ID.Equals(m_ID))) { 
                    return false;
                }
                // Type
                if (m_Type == null && obj.Type != null ||
                    m_Type != null && obj.Type == null) { 
                    return false;
                }
                // Type is compared as text, so a screen type of "40" against "040" counts as
                // different.
                if (m_Type != null && obj.Type != null && 
                    !(obj.Type.Equals(m_Type))) { 
                    return false;
                }
                return true;
            }
            return false;
        }

		//	プロパティ
		///***************************************************************************
		/// <summary>
		/// 画面ID
		/// </summary>
		/// <remarks>画面ID</remarks>
		///***************************************************************************
		public string ID
		{
			get { return m_ID;  }
			set { m_ID = value; }
		}
		///***************************************************************************
		/// <summary>
		/// 画面種別
		/// </summary>
		/// <remarks>画面種別</remarks>
		///***************************************************************************
		public string Type
		{
			get { return m_Type;  }
			set { m_Type = value; }
		}
	}
		
	//*************************************************************************
	/// <summary>
	/// 要求データ
	/// </summary>
	//*************************************************************************
	public class ReqGetData : CommonLibrary.IF.DataModelsBase
	{
		//	private変数定義
        /// <summary>
        /// アプリケーション情報
        /// </summary>
        /// <remarks>SDKアプリケーションを識別するためのノード情報です。</remarks>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// 装置情報
        /// </summary>
        /// <remarks>MFP情報</remarks>
        private DeviceInformation m_DeviceInformation;
        /// <summary>
        /// 画面情報
        /// </summary>
        /// <remarks>コントロール情報を要求する際のノードタイプ情報です。</remarks>
        private Screen m_Screen;
        /// <summary>
        /// 制御値一覧
        /// </summary>
        /// <remarks>設定したコントロールIDおよびその値の一覧です。
        /// 指定したコントロールIDのコントロールのみを取得するためのコントロールIDのリストです。
        /// 設定されていない場合にはすべてのコントロールを取得します。</remarks>
        private ControlValueList m_ControlValueList;
        /// <summary>
        /// 取得条件
        /// </summary>
        /// <remarks>取得条件</remarks>
        private ObtainCondition m_ObtainCondition;
        /// <summary>
        /// 表示言語
        /// </summary>
        /// <remarks>要求された言語で各情報を返す</remarks>
        private string m_Langcode;

		//	公開メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// ReqGetDataクラスのインスタンスを初期化します。
        /// </remarks>
        public ReqGetData()
        {
            // All five nested parts start absent. Clone and Equals check each one for null before
            // calling into it, so a partly filled request is valid.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Screen = null;
            m_ControlValueList = null;
            m_ObtainCondition = null;
        }

        /// <summary>
        /// シリアライズ
        /// </summary>
        /// <returns>シリアライズ結果</returns>
        public string XmlSerialize()
        {
            // Forwards to DataModelsBase.XmlSerialize for the XML text of this request; this class
            // adds nothing of its own.
            return base.XmlSerialize();
        }
        /// <summary>
        /// デシリアライズ
        /// </summary>
        /// <param name="s">XML文字列</param>
        /// <returns>ReqGetDataクラスのインスタンス</returns>
        public ReqGetData XmlDeserialize(string s)
        {
            // The base result is cast to ReqGetData. A null result stays null, while an object of
            // another type makes the cast throw InvalidCastException.
            return ((ReqGetData)base.XmlDeserialize(s));
        }
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>ReqGetDataクラスのインスタンス</returns>
        public ReqGetData Clone() {
            // Starts from a request whose nested parts are all null, so parts that are absent on
            // this side need no assignment.
            ReqGetData clone = new ReqGetData();
            if (m_ApplicationRegistration != null) {
                // Each present part is replaced by its own Clone result instead of the shared
                // reference. The guards keep Clone from being called on null.
                clone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null) {
                clone.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (m_Screen != null) {
                clone.Screen = this.m_Screen.Clone();
            }
            if (m_ControlValueList != null) {
                clone.ControlValueList = this.m_ControlValueList.Clone();
            }
            if (m_ObtainCondition != null) {
                clone.ObtainCondition = this.m_ObtainCondition.Clone();
            }
            // Langcode is an immutable string and is copied as is.
            clone.Langcode = this.m_Langcode;

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// 引数で渡されたオブジェクトと比較し、等しいかどうかを
        /// 判断します。
        /// null値を含むすべてのプロパティが等しい場合のみ、
        /// 引数で渡されたオブジェクトと等しいと判定されます。
        /// </remarks>
        public bool Equals(ReqGetData obj) {

            // A null argument returns false. Otherwise the six parts are checked in declaration
            // order, and the first difference ends the comparison.
            if (obj != null) {
                // ApplicationRegistration
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                    m_ApplicationRegistration != null && obj.ApplicationRegistration == null) { 
                    return false;
                }
                // Nested parts are compared by calling Equals on the argument's part with this
                // request's part, so the result follows that part type's own comparison.
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && 
                    !(obj.ApplicationRegistration.Equals(m_ApplicationRegistration))) { 
                    return false;
                }
                // DeviceInformation
                if (m_DeviceInformation == null && obj.DeviceInformation != null ||
                    m_DeviceInformation != null && obj.DeviceInformation == null) { 
                    return false;
                }
                if (m_DeviceInformation != null && obj.DeviceInformation != null && 
                    !(obj.DeviceInformation.Equals(m_DeviceInformation))) { 
                    return false;
                }
                // Screen
                if (m_Screen == null && obj.Screen != null ||
                    m_Screen != null && obj.Screen == null) { 
                    return false;
                }
                // Uses Screen.Equals above, so two requests differ if their screens differ in ID
                // or in type.
                if (m_Screen != null && obj.Screen != null && 
                    !(obj.Screen.Equals(m_Screen))) { 
                    return false;
                }
                // ControlValueList
                if (m_ControlValueList == null && obj.ControlValueList != null ||
                    m_ControlValueList != null && obj.ControlValueList == null) { 
                    return false;
                }
                // A request with no control value list never equals one that has a list, whatever
                // that list contains.
                if (m_ControlValueList != null && obj.ControlValueList != null && 
                    !(obj.ControlValueList.Equals(m_ControlValueList))) { 
                    return false;
                }
                // ObtainCondition
                if (m_ObtainCondition == null && obj.ObtainCondition != null ||
                    m_ObtainCondition != null && obj.ObtainCondition == null) { 
                    return false;
                }
                if (m_ObtainCondition != null && obj.ObtainCondition != null && 
                    !(obj.ObtainCondition.Equals(m_ObtainCondition))) { 
                    return false;
                }
                // Langcode
                if (m_Langcode == null && obj.Langcode != null ||
                    m_Langcode != null && obj.Langcode == null) { 
                    return false;
                }
                // Language codes are compared ordinally and case-sensitively, so "ja" against "JA"
                // returns false.
                if (m_Langcode != null && obj.Langcode != null && 
                    !(obj.Langcode.Equals(m_Langcode))) { 
                    return false;
                }
                // Reached only when all six parts matched, with a pair of nulls counting as a
                // match.
                return true;
            }
            return false;
        }

		//	プロパティ
		///***************************************************************************
		/// <summary>
		/// アプリケーション情報
		/// </summary>
		/// <remarks>アプリケーション情報</remarks>
		///***************************************************************************
        public ApplicationRegistration ApplicationRegistration {
			get { return m_ApplicationRegistration;  }
			set { m_ApplicationRegistration = value; }
		}
		///***************************************************************************
		/// <summary>
		/// 装置情報
		/// </summary>
		/// <remarks>装置情報</remarks>
		///***************************************************************************
        public DeviceInformation DeviceInformation {
			get { return m_DeviceInformation;  }
			set { m_DeviceInformation = value; }
		}
		///***************************************************************************
		/// <summary>
		/// 画面情報
		/// </summary>
		/// <remarks>画面情報</remarks>
		///***************************************************************************
		public Screen Screen
		{
			get { return m_Screen;  }
			set { m_Screen = value; }
		}
		///***************************************************************************
		/// <summary>
		/// 制御値一覧
		/// </summary>
		/// <remarks>制御値一覧</remarks>
		///***************************************************************************
		public ControlValueList ControlValueList
		{
			// Assigning a list stores the reference. Later changes to that list object show up in
			// this request and in its Equals results.
			get { return m_ControlValueList;  }
			set { m_ControlValueList = value; }
		}
		///***************************************************************************
		/// <summary>
		/// 取得条件
		/// </summary>
		/// <remarks>取得条件</remarks>
		///***************************************************************************
		public ObtainCondition ObtainCondition
		{
			get { return m_ObtainCondition;  }
			set { m_ObtainCondition = value; }
		}
		///***************************************************************************
		/// <summary>
		/// 表示言語
		/// </summary>
		/// <remarks>表示言語</remarks>
		///***************************************************************************
		public string Langcode
		{
			// Free text with no check against a set of language codes.
			get { return m_Langcode;  }
			set { m_Langcode = value; }
		}
    }
}
