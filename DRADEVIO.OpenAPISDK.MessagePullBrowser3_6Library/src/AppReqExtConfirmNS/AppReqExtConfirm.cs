/*
 * Models a confirmation request made of a function version, a session, a registration number and a
 * string naming the item to confirm, plus the small registration type it uses. Each child object
 * is optional and starts null. Clone copies non-null children through their own Clone methods and
 * shares the Item string. Equals walks the four members in declaration order and returns false at
 * the first one that differs or is null on one side only. Serialization goes through typed
 * wrappers over DataModelsBase.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtConfirmNS
{
	/// <summary>アプリケーションからの確認要求</summary>
	[Serializable]
	public class AppReqExtConfirm : DataModelsBase
	{
		private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		private Common.SessionNS.Session m_Session;
		/// <summary>
		/// Resolves to the ApplicationRegistration declared below in this same namespace, which
		/// holds only No, not the class of that name in the close-application namespace that also
		/// carries an ID.
		/// </summary>
		private ApplicationRegistration m_ApplicationRegistration;
		private String m_Item;

		/// <summary>
		/// 構築
		/// </summary>
		public AppReqExtConfirm()
		{
			// Fresh instances start with every child absent, so Clone and Equals guard each one
			// against null before use.
			m_FunctionVersion = null;
			m_Session = null;
			m_ApplicationRegistration = null;
		}

		/// <summary>
		/// シリアライズ
		/// </summary>
		/// <returns>シリアライズ結果文字列</returns>
        public new String XmlSerialize()
		{
            // Hidden with new rather than overridden, so a call through a DataModelsBase reference
            // bypasses this wrapper.
            return base.XmlSerialize();
		}

		/// <summary>
		/// デシリアライズ
		/// </summary>
		/// <param name="s">デシリアライズ対象文字列</param>
		/// <returns>デシリアライズインスタンス</returns>
        public new AppReqExtConfirm XmlDeserialize(String s)
		{
            // Throws InvalidCastException if the base deserializer produces a different type.
            return (AppReqExtConfirm)base.XmlDeserialize(s);
		}

		/// <summary>
		/// 複製
		/// </summary>
        public AppReqExtConfirm Clone()
		{
            AppReqExtConfirm sourceClone = new AppReqExtConfirm();
            // A null child stays null in the copy instead of being cloned; Item is immutable, so
            // sharing its reference is enough.
            if (this.m_FunctionVersion != null)
            {
                sourceClone.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Session != null)
            {
                sourceClone.Session = this.m_Session.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                sourceClone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            sourceClone.Item = this.m_Item;
            return sourceClone;
		}

		/// <summary>同値性判定</summary>
        public Boolean Equals(AppReqExtConfirm obj)
		{
			if (obj == null) {
				return false;
			}
			// Presence must match first: one null and one non-null child makes the messages
			// unequal, while two nulls pass on to the next member.
			if ((m_FunctionVersion == null && obj.FunctionVersion != null) ||
                (m_FunctionVersion != null && obj.FunctionVersion == null)){
				return false;
			}
            if (m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                // Delegates to the child's own Equals, so the rule for comparing versions belongs
                // to that type.
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
            }
			if ((m_Session == null && obj.Session != null) ||
                (m_Session != null && obj.Session == null)){
				return false;
			}
            if (m_Session != null && obj.Session != null)
            {
                if (!obj.Session.Equals(this.m_Session))
                {
                    return false;
                }
            }
			if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
                (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)){
				return false;
			}
            if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
            }
			// Item is compared ordinally and case-sensitively.
			if (m_Item == null && obj.Item != null ||
				m_Item != null && obj.Item == null) {
				return false;
			}
			if (m_Item != null && obj.Item != null) {
				if (!obj.Item.Equals(this.m_Item)) {
					return false;
				}
			}
			return true;
		}
		/// <summary>機能のバージョン番号</summary>
		[XmlElement("FunctionVersion")]
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
		/// <summary>BLMエンジンにより採番されたID        </summary>
		[XmlElement("Session")]
        public Common.SessionNS.Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }
		/// <summary>登録No.</summary>
		[XmlElement("ApplicationRegistration")]
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
		/// <summary>アプリケーションからの確認要求対象</summary>
		[XmlElement("Item")]
        public String Item
        {
            get { return m_Item; }
            set { m_Item = value; }
        }
	}

	/// <summary>登録No.を表現するクラス</summary>
	[Serializable]
	public class ApplicationRegistration
	{
		private String m_No;

		/// <summary>
		/// 構築
		/// </summary>
		public ApplicationRegistration()
		{
			// nop
		}
		/// <summary>
		/// 複製
		/// </summary>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration sourceClone = new ApplicationRegistration();
            sourceClone.No = this.m_No;
			return sourceClone;
		}

		/// <summary>同値性判定</summary>
		public Boolean Equals(ApplicationRegistration obj)
		{
			if (obj == null)
			{
				return false;
			}
			// Both null counts as equal; otherwise No must match exactly, ordinal and
			// case-sensitive.
			if (m_No == null && obj.No != null ||
				m_No != null && obj.No == null)
			{
				return false;
			}
			if (m_No != null && obj.No != null)
			{
				if (!obj.No.Equals(this.m_No))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>属性</summary>
		[XmlElement("No")]
        public String No
        {
            get { return m_No; }
            set { m_No = value; }
        }
	}
}
