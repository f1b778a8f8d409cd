/*
 * Holds a user's ID and name as two optional strings, with a copy method and a null-aware
 * field-by-field equality check.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtSetPrintLimitationNS
{
	/// <summary>登録したユーザ(上限枚数設定あり)</summary>
	[Serializable]
	public class User
	{
		private String m_ID;
		private String m_Name;

		/// <summary>
		/// 構築
		/// </summary>
		public User()
		{
			// nop
		}
		/// <summary>
		/// 複製
		/// </summary>
		public User Clone()
		{
			User sourceClone = new User();
            // Sharing the string references makes a complete copy because strings are immutable.
            sourceClone.ID = this.m_ID;
            sourceClone.Name = this.m_Name;
			return sourceClone;
		}

		/// <summary>同値性判定</summary>
		public Boolean Equals(User obj)
		{
			// A null argument never matches.
			if (obj == null)
			{
				return false;
			}
			// ID is checked before Name; a null side equals only null, and non-null strings must
			// match exactly, ordinal and case-sensitive, so "abc" and "ABC" differ.
			if (m_ID == null && obj.ID != null ||
				m_ID != null && obj.ID == null) {
				return false;
			}
			if (m_ID != null && obj.ID != null) {
				if (!obj.ID.Equals(this.m_ID)) {
					return false;
				}
			}
			if (m_Name == null && obj.Name != null ||
				m_Name != null && obj.Name == null) {
				return false;
			}
			if (m_Name != null && obj.Name != null) {
				if (!obj.Name.Equals(this.m_Name)) {
					return false;
				}
			}
			return true;
		}
		/// <summary>ユーザID</summary>
		[XmlElement("ID")]
        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
		/// <summary>ユーザ名称</summary>
		[XmlElement("Name")]
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
	}
}
