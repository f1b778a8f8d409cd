/*
 * Carries a registration number and an ID as two optional strings, with a copy method and a
 * null-aware field-by-field equality check.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtCloseApplicationNS
{
	/// <summary>アプリケーション情報</summary>
	[Serializable]
	public class ApplicationRegistration
	{
		private String m_No;
		private String m_ID;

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
            // Strings are immutable, so copying the references gives a fully independent copy.
            sourceClone.No = this.m_No;
            sourceClone.ID = this.m_ID;
			return sourceClone;
		}

		/// <summary>同値性判定</summary>
		public Boolean Equals(ApplicationRegistration obj)
		{
			if (obj == null)
			{
				return false;
			}
			// Null equals only null; otherwise the strings must match exactly, ordinal and
			// case-sensitive, with No checked before ID and false returned at the first
			// difference.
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
			if (m_ID == null && obj.ID != null ||
				m_ID != null && obj.ID == null) {
				return false;
			}
			if (m_ID != null && obj.ID != null) {
				if (!obj.ID.Equals(this.m_ID)) {
					return false;
				}
			}
			return true;
		}
		/// <summary>登録No.</summary>
        public String No
        {
            get { return m_No; }
            set { m_No = value; }
        }
		/// <summary>登録ID</summary>
		public String ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
	}
}
