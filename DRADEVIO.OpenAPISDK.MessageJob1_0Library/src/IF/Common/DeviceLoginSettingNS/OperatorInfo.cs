/*
 * Carries the user name and password used to log in to a device, together with a copy method and a
 * field-by-field equality test. Clone copies both strings into a new instance. Equals returns true
 * only when each field is null on both sides or equal as strings.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.DeviceLoginSettingNS
{
    /// <summary>オペレーター情報クラス</summary>
    public class OperatorInfo
    {
        /// <summary>ユーザー名</summary>
        private string m_UserName;
        /// <summary>認証パスワード</summary>
        private string m_UserPassword;
        #region " Public Constructor "
        /// <summary>デフォルトの初期化</summary>
        public OperatorInfo()
        {
        }
        #endregion
        #region " Public Method "
        ///<summary>
        /// クローニング
        /// </summary>
        public OperatorInfo Clone()
        {
            // Copying the references is a full copy here, because both members are immutable
            // strings.
            OperatorInfo retVal = new OperatorInfo();
            retVal.UserName = this.m_UserName;
            retVal.UserPassword = this.m_UserPassword;
            return retVal;
        }
        /// <summary>
        /// 等価比較
        /// </summary>
        public bool Equals(OperatorInfo obj)
        {
            // This is an overload rather than an override of Object.Equals; a null argument
            // returns false before any field is read.
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // A null on exactly one side fails and two nulls pass; otherwise the strings are
                // compared ordinally and case-sensitively, so user names that differ only in case
                // are not equal.
                if (this.m_UserName == null && obj.UserName != null
                        || this.m_UserName != null && obj.UserName == null)
                {
                    return false;
                }
                if (this.m_UserName != null && obj.UserName != null)
                {
                    if (!obj.UserName.Equals(this.m_UserName))
                    {
                        return false;
                    }
                }
                if (this.m_UserPassword == null && obj.UserPassword != null
                        || this.m_UserPassword != null && obj.UserPassword == null)
                {
                    return false;
                }
                if (this.m_UserPassword != null && obj.UserPassword != null)
                {
                    if (!obj.UserPassword.Equals(this.m_UserPassword))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        #endregion
        #region " Public Property "
        /// <summary>ユーザー名</summary>
        public string UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }
        /// <summary>認証パスワード</summary>
        public string UserPassword
        {
            // The password is kept and returned as given, and Clone and Equals handle it like the
            // user name.
            get { return this.m_UserPassword; }
            set { this.m_UserPassword = value; }
        }
        #endregion
    }
}
