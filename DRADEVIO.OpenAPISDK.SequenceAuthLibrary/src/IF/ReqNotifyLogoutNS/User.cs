/*
 * Holds a user's ID and display name as two strings. Clone copies both into a new instance, and
 * Equals compares ID first, then Name.
 */
using System;
using System.Resources;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS
{
    //*************************************************************************
    /// <summary>
    /// 利用者情報
    /// </summary>
    /// <remarks>
    /// 利用者情報
    /// </remarks>
    //*************************************************************************
    public class User
    {
        //	private変数定義
        /// <summary>
        /// 利用者ID
        /// </summary>
        /// <remarks>ログインした利用者のIDです。デバイス、認証管理サーバが使用するIDです。</remarks>
        private string m_ID;
        /// <summary>
        /// 表示名
        /// </summary>
        /// <remarks>デバイスのパネルに表示する利用者名</remarks>
        private string m_Name;

        //	公開メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// Userクラスのインスタンスを初期化します。
        /// </remarks>
        public User()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>Userクラスのインスタンス</returns>
        public User Clone() {
            User clone = new User();
            // Both fields are immutable strings, so this field-by-field copy already yields an
            // independent clone.
            clone.ID = this.m_ID;
            clone.Name = this.m_Name;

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
        public bool Equals(User obj) {

            // A null argument returns false. A field matches when both sides are null or both hold
            // ordinally equal strings.
            if (obj != null) {
                // ID
                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null) { 
                    return false;
                }
                // IDs compare case-sensitively, so "user1" and "User1" are different users here.
                if (m_ID != null && obj.ID != null && 
                    !(obj.ID.Equals(m_ID))) { 
                    return false;
                }
                // Name
                if (m_Name == null && obj.Name != null ||
                    m_Name != null && obj.Name == null) { 
                    return false;
                }
                // Two users with the same ID but different display names still compare as unequal.
                if (m_Name != null && obj.Name != null && 
                    !(obj.Name.Equals(m_Name))) { 
                    return false;
                }
                return true;
            }
            return false;
        }

        //	プロパティ
        ///***************************************************************************
        /// <summary>
        /// 利用者ID
        /// </summary>
        /// <remarks>利用者ID</remarks>
        ///***************************************************************************
        public string ID
        {
        	// Returns the stored ID without trimming or case folding.
        	get { return m_ID;  }
        	set { m_ID = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 表示名
        /// </summary>
        /// <remarks>表示名</remarks>
        ///***************************************************************************
        public string Name
        {
        	get { return m_Name;  }
        	set { m_Name = value; }
        }
    }
}
