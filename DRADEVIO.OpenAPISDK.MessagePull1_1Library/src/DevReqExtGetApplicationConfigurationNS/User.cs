/*
 * Represents a user element with ID and Name strings. Clone copies both into a fresh instance.
 * Equals requires both to match, checking ID before Name, with null matching only null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetApplicationConfigurationNS
{
    #region User
    /// <summary>
    /// User要素クラス
    /// </summary>
    public class User
    {
        #region メンバー定義
        /// <summary>
        /// ID and Name are independent of each other, and nothing here requires either one to be
        /// set.
        /// </summary>
        private string m_ID;       // ID属性
        private string m_Name;       // Name属性
        #endregion メンバー定義
        
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public User()
        {
        }
        #endregion
        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        public User Clone()
        {
            User oRet =new User();

            // Both values are copied by reference, which still gives an independent copy because
            // strings are immutable.
            oRet.ID = m_ID;
            oRet.Name = m_Name;
            return oRet;
        }
        
        /// <summary>
        /// 引数に指定したクラスのインスタンスと
        /// 自インスタンスのパブリックメンバの中身を比較する
        /// </summary>
        /// <returns>
        /// true: パブリックメンバの中身が等しい
        /// false: パブリックメンバの中身が異なる
        /// </returns>
        public bool Equals(User obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // If ID differs in nullness, the method returns before Name is considered.
                if ((m_ID == null && obj.ID != null)
                   || (m_ID != null && obj.ID == null))
                {
                    return (false);
                }
                else 
                {
                    // The ID text must match exactly, so "u1" and "U1" are unequal.
                    if ((m_ID != null) && (obj.ID != null) && 
                        (!obj.ID.Equals(m_ID)))
                    {
                        return (false);
                    }
                }
                // Name is compared only once ID has matched.
                if ((m_Name == null && obj.Name != null)
                   || (m_Name != null && obj.Name == null))
                {
                    return (false);
                }
                else 
                {
                    if ((m_Name != null) && (obj.Name != null) && 
                        (!obj.Name.Equals(m_Name)))
                    {
                        return (false);
                    }
                }
                // Both fields matched, so two users whose fields are all null also compare equal.
                return (true);
            }
            return (false);
        }
        #endregion 公開メソッド
        #region 公開プロパティ
        /// <summary> 
        /// ID属性 get/set
        /// </summary>
        public string ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }
        /// <summary> 
        /// Name属性 get/set
        /// </summary>
        public string Name
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }
        #endregion 公開プロパティ
    }
    #endregion User
}
