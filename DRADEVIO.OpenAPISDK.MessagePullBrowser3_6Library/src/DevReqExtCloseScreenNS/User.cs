/*
 * Holds a user's ID and Name strings; Clone copies both into a new User and Equals compares ID
 * first and then Name, each with the same null-aware string check.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// [DevReqExtCloseScreen/Parameter/User]強制ログアウトするユーザー情報
    /// </summary> 	
    public class User
    {
        /// <summary>
        /// IDフィールド
        /// </summary> 		
        private string m_ID;

        /// <summary>
        /// Nameフィールド
        /// </summary> 	
        private string m_Name;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// 値を複写したインスタンスを新規生成
        /// </summary>
        /// <returns>複写インスタンス</returns>
        public User Clone()
        {
            User _Value = new User();
            // Both strings are copied by reference, which gives an independent copy because
            // strings are immutable.
            _Value.ID = this.m_ID;
            _Value.Name = this.m_Name;

            return _Value;
        }

        /// <summary>
        /// インスタンスの値が等しいかどうか調査
        /// </summary>
        /// <param name="obj">調査を行うインスタンス</param>
        /// <returns>true：等しい、false：等しくない</returns>
        public bool Equals(User obj)
        {
            // A null argument returns false; otherwise both fields must agree, with null matching
            // only null.
            if (obj != null)
            {
                // ID is checked before Name, so a differing ID returns false without reading Name.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                // Example: ID "u1" with Name null equals ID "u1" with Name null, but not ID "u1"
                // with Name "" since null and empty differ.
                if (this.m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// IDプロパティ
        /// </summary> 		
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Nameプロパティ
        /// </summary> 		
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

    }
}
