/*
 * Holds a single user identifier string with a copy method and a null-aware equality check.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS
{
    /// <summary>
    /// ユーザー情報
    /// </summary>
    public class User
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローン</returns>
        public User Clone()
        {
	        // The copy shares the immutable ID string, so a later assignment to either object's ID
	        // does not affect the other.
	        User obj = new User();

            obj.ID = m_ID;

	        return obj;
        }

		/// <summary>
		/// 等価比較
		/// </summary>
		/// <param name="obj">Userクラスオブジェクト</param>
		/// <returns>等価比較結果</returns>
		public bool Equals(User obj)
		{
			// A null argument gives false. Otherwise the IDs must both be null or match under
			// string.Equals, which is case-sensitive, so "user1" and "User1" are different users
			// here.
			if(obj != null){
				// ID
				if((m_ID == null && obj.ID != null)
					|| (m_ID != null && obj.ID == null)){
					return false;
				}
				if(m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)){
					return false;
				}

	            return true;
	        }
	        return false;
		}

        /// <summary>
        /// ユーザー識別子
        /// </summary>
        public string ID
        {
	        get {
		        return m_ID;
	        }
	        set {
		        m_ID = value;
	        }
        }

        #region メンバー変数

        /// <summary>
        /// ユーザー識別子
        /// </summary>
        private string m_ID;

        #endregion
    }
}
