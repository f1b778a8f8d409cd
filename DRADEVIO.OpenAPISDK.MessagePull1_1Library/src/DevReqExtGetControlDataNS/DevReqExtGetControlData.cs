/*
 * Models a request message built from six optional parts: function version, application
 * registration, device information, session, user and obtain condition. Serialization is handed to
 * DataModelsBase, and XmlDeserialize casts the base result back to this type. Clone builds a new
 * instance and fills each non-null part through that part's own Clone. Equals compares the six
 * parts in declaration order and stops at the first difference. The properties hand out and accept
 * references directly, so callers share the part objects until they call Clone.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetControlDataNS
{
	/// <summary>
	/// DevReqExtGetControlDataクラスを実行する場合に必要、<br />
	/// または実行した場合に取得出来る情報をメンバとして保持する構造体です。<para />
	/// XMLで定義されているすべての情報をメンバとして保持するため、<br />
	/// アプリケーションにより使用しないメンバも出てきます。<para />
	/// このクラスを使用して、操作部クエリメッセージを送信します。
	/// </summary>
	public class DevReqExtGetControlData : DataModelsBase
    {
        // 要素情報
        private DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Each part is optional. A null field is left null by Clone and is checked as its own case
        /// by Equals.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        /// <summary>
        /// Session is written with its full namespace, which pins it to the Common session type.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SessionNS.Session m_Session;
        private User m_User;
        private ObtainCondition m_ObtainCondition;

		/// <summary>
		/// クラスを初期化します。
		/// </summary>
		public DevReqExtGetControlData()
        {
            // The constructor only restates the null defaults; no part is created up front.
            this.m_FunctionVersion = null;
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_Session = null;
            this.m_User = null;
            this.m_ObtainCondition = null;
        }

		/// <summary>
		/// XML形式にシリアライズされた文字列を返します。
		/// </summary>
		/// <returns>XML形式にシリアライズ化された文字列を返します。</returns>
		public string XmlSerialize()
        {
            // Serialization is delegated to DataModelsBase, with nothing added here.
            return base.XmlSerialize();
        }

		/// <summary>
		/// XML形式にデシリアライズされたオブジェクトを返します。
		/// </summary>
		/// <param name="s">シリアライズされた文字列を指定します。</param>
		/// <returns>XML形式にシリアライズ化されたオブジェクを返します。</returns>
		public new DevReqExtGetControlData XmlDeserialize(string s)
        {
            // The base result is cast to this type. If the base returns an object of another type,
            // the cast throws InvalidCastException; a null passes through as null.
            return (DevReqExtGetControlData)base.XmlDeserialize(s);
        }


		/// <summary>
		/// インスタンスを複製します。
		/// </summary>
		/// <returns>複製されたインスタンスを返します。</returns>
		public DevReqExtGetControlData Clone()
        {
            // Parts are copied one by one. A null part is skipped and stays null in the clone.
            DevReqExtGetControlData rtn_value = new DevReqExtGetControlData();
            // FunctionVersionをチェック
            if (this.m_FunctionVersion != null)
            {
                rtn_value.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            // ApplicationRegistrationをチェック
            if (this.m_ApplicationRegistration != null)
            {
                rtn_value.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            // DeviceInformationをチェック
            if (this.m_DeviceInformation != null)
            {
                rtn_value.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            // Sessionをチェック
            if (this.m_Session != null)
            {
                rtn_value.Session = this.m_Session.Clone();
            }
            // Userをチェック
            if (this.m_User != null)
            {
                // User here is the DevReqExtGetControlDataNS user, because types in the current
                // namespace take precedence over using directives. Its Clone copies the ID and
                // Name strings.
                rtn_value.User = this.m_User.Clone();
            }
            // ObtainConditionをチェック
            if (this.m_ObtainCondition != null)
            {
                rtn_value.ObtainCondition = this.m_ObtainCondition.Clone();
            }
            return rtn_value;
        }

		/// <summary>
		/// オブジェクトの等価性を確認します。
		/// </summary>
		/// <param name="obj">比較対象のインスタンス</param>
		/// <returns>比較対象の値が等しい場合trueを、それ以外はfalseを返します。</returns>
		public bool Equals(DevReqExtGetControlData obj)
        {
            // Casting to object makes the null test a plain reference check that no == operator on
            // the type can change. A null argument yields false.
            if ((object)obj != null)
            {
                // FunctionVersionをチェック
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null ||
                    this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    // Exactly one side has a FunctionVersion, so the messages differ.
                    return false;
                }
                // Equals is called on the other instance's part with this instance's part as the
                // argument. The same pattern repeats for each later part.
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
                // ApplicationRegistrationをチェック
                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                    this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
                // DeviceInformationをチェック
                if (this.m_DeviceInformation == null && obj.DeviceInformation != null ||
                    this.m_DeviceInformation != null && obj.DeviceInformation == null)
                {
                    return false;
                }
                if (this.m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(this.m_DeviceInformation))
                {
                    return false;
                }
                // Sessionをチェック
                if (this.m_Session == null && obj.Session != null ||
                    this.m_Session != null && obj.Session == null)
                {
                    return false;
                }
                if (this.m_Session != null && obj.Session != null && !obj.Session.Equals(this.m_Session))
                {
                    return false;
                }
                // Userをチェック
                if (this.m_User == null && obj.User != null ||
                    this.m_User != null && obj.User == null)
                {
                    return false;
                }
                // For User, equality means the ID and Name strings match exactly or are null on
                // both sides.
                if (this.m_User != null && obj.User != null && !obj.User.Equals(this.m_User))
                {
                    return false;
                }
                // ObtainConditionをチェック
                if (this.m_ObtainCondition == null && obj.ObtainCondition != null ||
                    this.m_ObtainCondition != null && obj.ObtainCondition == null)
                {
                    return false;
                }
                if (this.m_ObtainCondition != null && obj.ObtainCondition != null && !obj.ObtainCondition.Equals(this.m_ObtainCondition))
                {
                    return false;
                }
                // Reached only when all six parts matched or were null on both sides. Two new
                // instances compare equal.
                return true;
            }
            return false;
        }

		/// <summary>
		/// SDK側の関数レベルを取得または設定します。
		/// </summary>
		public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            // The setters store the caller's reference without copying, so a part assigned to two
            // messages is shared by both.
            set { this.m_FunctionVersion = value; }
        }

		/// <summary>
		/// SDK利用管理情報を取得または設定します。
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }

		/// <summary>
		/// デバイス情報を取得または設定します。
		/// </summary>
		public DeviceInformation DeviceInformation
        {
            get { return this.m_DeviceInformation; }
            set { this.m_DeviceInformation = value; }
        }

		/// <summary>
		/// セッション情報を取得または設定します。
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SessionNS.Session Session
        {
            get { return this.m_Session; }
            set { this.m_Session = value; }
        }

		/// <summary>
		/// ユーザ情報を取得または設定します。
		/// </summary>
		public User User
        {
            get { return this.m_User; }
            set { this.m_User = value; }
        }

		/// <summary>
		/// 取得条件を取得または設定します。
		/// </summary>
		public ObtainCondition ObtainCondition
        {
            get { return this.m_ObtainCondition; }
            set { this.m_ObtainCondition = value; }
        }
    }
}
