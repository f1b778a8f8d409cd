/*
 * Holds a user name and a password as two strings behind plain get/set properties. Clone produces
 * a separate object carrying the same two values, and a typed Equals compares them field by field.
 * Both fields start as null, and nothing validates, trims or converts what is assigned, so the
 * object holds exactly the text a caller or deserializer put in.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// OperatorInfo
    /// ユーザー情報を表すクラス
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>ユーザー名 (1)</summary>
        private string m_UserName;
        /// <summary>パスワード (1)</summary>
        private string m_UserPassword;

        /// <summary>
        /// OperatorInfo
        /// メンバの初期化を行います。
        /// </summary>
        public OperatorInfo()
        {
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public OperatorInfo Clone()
        {
            // The copy takes the same string references; strings cannot be changed in place, so a
            // later assignment on either object leaves the other unchanged.
            OperatorInfo tmp = new OperatorInfo();
            tmp.UserName = this.m_UserName;
            tmp.UserPassword = this.m_UserPassword;
            return tmp;
        }
        
        /// <summary>
        /// Equals
        /// メンバが等しいか比較します。
        /// </summary>
        /// <returns>true：等しい false：異なる</returns>
        public bool Equals(OperatorInfo obj)
        {
            // A null argument always yields false, even when both fields of this object are null.
            if (obj != null)
            {
                // Null on exactly one side is a difference; null on both sides falls through and
                // counts as a match for this field.
                if ((this.m_UserName == null && obj.UserName != null) ||
                    (this.m_UserName != null && obj.UserName == null))
                {
                    return false;
                }
                else if (this.m_UserName != null && 
                         obj.UserName != null && 
                         !obj.UserName.Equals(this.m_UserName))
                {
                    return false;
                }

                // The password follows the same null rules; String.Equals is ordinal and
                // case-sensitive, so "Pass" and "pass" are different.
                if ((this.m_UserPassword == null && obj.UserPassword != null) ||
                    (this.m_UserPassword != null && obj.UserPassword == null))
                {
                    return false;
                }
                else if (this.m_UserPassword != null && 
                         obj.UserPassword != null && 
                         !obj.UserPassword.Equals(this.m_UserPassword))
                {
                    return false;
                }
                // Reached only when both fields matched under the rules above.
                return true;
            }
            return false;
        }
        
        /// <summary>ユーザー名 (1)プロパティ</summary>
        public string UserName
        {
            get
            {
                return this.m_UserName;
            }
            set
            {
                this.m_UserName = value;
            }
        }
        /// <summary>パスワード (1)プロパティ</summary>
        public string UserPassword
        {
            get
            {
                return this.m_UserPassword;
            }
            set
            {
                this.m_UserPassword = value;
            }
        }
    }
}
