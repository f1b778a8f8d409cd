/*
 * Holds four strings describing how to reach a user: contact, internal number, location and name.
 * Clone copies the four string references into a new instance, and because strings are immutable
 * the copy cannot be changed through the original. Equals returns false for a null argument.
 * Otherwise it checks the four fields in declaration order, returns at the first mismatch, and
 * counts two nulls as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.UserContactNS {
	/// <summary>
	/// ユーザ連絡先情報を保持します。
	/// </summary>
	public class UserContact
	{
        // 要素情報
        private string m_Contact;
        /// <summary>
        /// All four fields start null, because the constructor sets nothing.
        /// </summary>
        private string m_InternalNumber;
        private string m_Location;
        private string m_Name;

		/// <summary>
		/// 初期化
		/// </summary>
		public UserContact ()
		{
		}
							
        /// <summary>
        /// Clone
        /// </summary>
        public UserContact Clone()
		{
			UserContact rtn_value = new UserContact();
	        rtn_value.Contact = this.m_Contact;
	        rtn_value.InternalNumber = this.m_InternalNumber;
	        rtn_value.Location = this.m_Location;
	        rtn_value.Name = this.m_Name;
			return rtn_value;
        }
        /// <summary>
        /// Equals(null許容)
        /// </summary>
        public bool Equals(UserContact obj)
        {
            // Each field goes through the same two tests: a null on only one side fails, and two
            // non-null values must match ordinally.
            if (obj != null)
            {
                // Contactをチェック
                if (this.m_Contact == null && obj.Contact != null ||
                this.m_Contact != null && obj.Contact == null)
                {
                    // Exactly one side has a Contact. A pair of nulls skips on to the next field.
                    return false;
                }
                if (this.m_Contact != null && obj.Contact != null && !obj.Contact.Equals(this.m_Contact))
                {
                    return false;
                }
                // InternalNumberをチェック
                if (this.m_InternalNumber == null && obj.InternalNumber != null ||
                this.m_InternalNumber != null && obj.InternalNumber == null)
                {
                    return false;
                }
                // The internal number is compared as text, so "0123" and "123" are different.
                if (this.m_InternalNumber != null && obj.InternalNumber != null && !obj.InternalNumber.Equals(this.m_InternalNumber))
                {
                    return false;
                }
                // Locationをチェック
                if (this.m_Location == null && obj.Location != null ||
                this.m_Location != null && obj.Location == null)
                {
                    return false;
                }
                if (this.m_Location != null && obj.Location != null && !obj.Location.Equals(this.m_Location))
                {
                    return false;
                }
                // Nameをチェック
                if (this.m_Name == null && obj.Name != null ||
                this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                // The name comparison is case-sensitive, so "Admin" and "admin" are unequal.
                if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
                // Reached only when all four fields matched or were null on both sides.
                return true;
            }
            return false;
        }

		/// <summary>
        /// ユーザー連絡先を取得または設定します。<para />
        /// （E-mailアドレスです。）
		/// </summary>
		public string Contact
        {
            get { return this.m_Contact; }
            // The setter stores the text without any check, so no format is enforced on the
            // contact string.
            set { this.m_Contact = value; }
        }

		/// <summary>
        /// ユーザー連絡先内線番号を取得または設定します。
		/// </summary>
		public string InternalNumber
        {
            get { return this.m_InternalNumber; }
            set { this.m_InternalNumber = value; }
        }

		/// <summary>
        /// ユーザー連絡先場所を取得または設定します。
		/// </summary>
		public string Location
        {
            get { return this.m_Location; }
            set { this.m_Location = value; }
        }

		/// <summary>
        /// ユーザー連絡先名称を取得または設定します。
		/// </summary>
		public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
	}
}
