/*
 * Holds a user's ID and name as two strings. Clone copies both, and Equals compares ID then Name,
 * treats two nulls as equal and returns false for a null argument.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetControlDataNS {
	/// <summary>
	/// ユーザ情報を保持します。
	/// </summary>
	public class User
	{
        // 要素情報
        private string m_ID;

        /// <summary>
        /// The constructor sets neither field, so both start null.
        /// </summary>
        private string m_Name;

		/// <summary>
		/// 初期化
		/// </summary>
		public User ()
		{
		}
							
        /// <summary>
        /// Clone
        /// </summary>
        public User Clone()
		{
			// String references are copied, and immutability means the copy cannot be changed
			// through this instance.
			User rtn_value = new User();
	        rtn_value.ID = this.m_ID;
	        rtn_value.Name = this.m_Name;
			return rtn_value;
        }
        /// <summary>
        /// Equals(null許容)
        /// </summary>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                // IDをチェック
                if (this.m_ID == null && obj.ID != null ||
                this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                // The IDs must match exactly, including letter case.
                if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                // Nameをチェック
                if (this.m_Name == null && obj.Name != null ||
                this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                // Name is checked only once the IDs agree, using the same ordinal comparison.
                if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
                // Both fields matched or were null on both sides. Two new Users compare equal.
                return true;
            }
            return false;
        }

		/// <summary>
		/// ユーザー認証を行って取得した利用者IDを取得または設定します。
		/// </summary>
		public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

		/// <summary>
		/// IDに対応する利用者名を取得または設定します。
		/// </summary>
		public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
	}
}
