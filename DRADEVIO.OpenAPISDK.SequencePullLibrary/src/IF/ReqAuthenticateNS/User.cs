/*
 * Holds one user's credentials and server details as six string properties for the authentication
 * request. Clone builds a new User and copies every field across; because strings are immutable,
 * the copy cannot be changed through the original. Equals compares the six fields in declaration
 * order using ordinal, case-sensitive string comparison. It treats two nulls as equal, and returns
 * false at the first difference or when the argument is null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// ユーザー情報データのクラス定義(User)
    /// </summary>
    public class User
    {
        /// <summary>
        /// All six fields start null; nothing in this class validates or trims them.
        /// </summary>
        private string m_ID;
        private string m_Name;
        /// <summary>
        /// The password is stored, cloned and compared as plain text, exactly like the other
        /// fields.
        /// </summary>
        private string m_Password;
        private string m_ServerName;
        private string m_External;
        private string m_ServerInfo;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public User()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public User Clone()
        {
            // The setters only store the value, so assigning through properties here has the same
            // effect as copying the fields directly.
            User cloneInstance = new User();

            cloneInstance.ID = this.m_ID;
            cloneInstance.Name = this.m_Name;
            cloneInstance.Password = this.m_Password;
            cloneInstance.ServerName = this.m_ServerName;
            cloneInstance.External = this.m_External;
            cloneInstance.ServerInfo = this.m_ServerInfo;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(User obj)
        {
            // A null argument gives false, even if every field of this instance is null.
            if (null != obj)
            {
                // Example: this.m_ID is "u1" and obj.ID is null, so the second operand is true and
                // the method returns false before Name is looked at.
                if (null == this.m_ID && null != obj.ID
                        || null != this.m_ID && null == obj.ID)
                {
                    return false;
                }
                else if (null != this.m_ID && null != obj.ID)
                {
                    // The comparison is ordinal, so "User1" and "user1" count as different IDs.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                if (null == this.m_Name && null != obj.Name
                        || null != this.m_Name && null == obj.Name)
                {
                    return false;
                }
                else if (null != this.m_Name && null != obj.Name)
                {
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
                if (null == this.m_Password && null != obj.Password
                        || null != this.m_Password && null == obj.Password)
                {
                    return false;
                }
                else if (null != this.m_Password && null != obj.Password)
                {
                    if (!obj.Password.Equals(this.m_Password))
                    {
                        return false;
                    }
                }
                if (null == this.m_ServerName && null != obj.ServerName
                        || null != this.m_ServerName && null == obj.ServerName)
                {
                    return false;
                }
                else if (null != this.m_ServerName && null != obj.ServerName)
                {
                    if (!obj.ServerName.Equals(this.m_ServerName))
                    {
                        return false;
                    }
                }
                if (null == this.m_External && null != obj.External
                        || null != this.m_External && null == obj.External)
                {
                    return false;
                }
                else if (null != this.m_External && null != obj.External)
                {
                    if (!obj.External.Equals(this.m_External))
                    {
                        return false;
                    }
                }
                if (null == this.m_ServerInfo && null != obj.ServerInfo
                        || null != this.m_ServerInfo && null == obj.ServerInfo)
                {
                    return false;
                }
                else if (null != this.m_ServerInfo && null != obj.ServerInfo)
                {
                    if (!obj.ServerInfo.Equals(this.m_ServerInfo))
                    {
                        return false;
                    }
                }
                // Reached only when every one of the six pairs is either both null or equal
                // strings.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary> ユーザーID </summary>
        public string ID
        {
            // Any value is accepted, including an empty string. An empty string is not null, so it
            // does not match a null ID in Equals.
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }
        /// <summary> ユーザー名 </summary>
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
        /// <summary> パスワード </summary>
        public string Password
        {
            set
            {
                m_Password = value;
            }
            get
            {
                return m_Password;
            }
        }
        /// <summary> サーバー名 </summary>
        public string ServerName
        {
            set
            {
                m_ServerName = value;
            }
            get
            {
                return m_ServerName;
            }
        }
        /// <summary> サーバー認証指定 </summary>
        public string External
        {
            set
            {
                m_External = value;
            }
            get
            {
                return m_External;
            }
        }
        /// <summary> 認証先情報 </summary>
        public string ServerInfo
        {
            set
            {
                m_ServerInfo = value;
            }
            get
            {
                return m_ServerInfo;
            }
        }
    }
}
