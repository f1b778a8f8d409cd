/*
 * Holds an operator's user name and password as two strings, with a copy method and a value
 * comparison. Clone builds a new instance and assigns both strings to it. Equals treats two
 * instances as equal when each field is null on both sides or holds the same text, and returns
 * false for a null argument. The properties read and write the backing fields directly, with no
 * checks on the values.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS
{
    ///<summary>OperatorInfo要素で使用されるデータモデルクラス</summary>
    public class OperatorInfo
    {
        ///<summary>UserName要素</summary>
        private string m_UserName;
        ///<summary>UserPassword要素</summary>
        private string m_UserPassword;

        ///<summary>コンストラクタ</summary>
        public OperatorInfo()
        {
        }

        /// <summary>メソッドが実行されます</summary>
        /// <returns>メソッドが実行されます</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo dest
                = new OperatorInfo();
            // Strings cannot be changed in place, so assigning the references gives the copy the
            // same values without any shared mutable state.
            dest.UserName = m_UserName;
            dest.UserPassword = m_UserPassword;

            return dest;
        }
		
		/// <summary>
        /// BaseClassのEqualsメソッドを<see cref="OperatorInfo"/>に合わせて上書きします。
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <returns>
        /// 比較結果の真偽
        /// <list type="bullet">
        /// <item>
        /// <description><c>true</c>:適合</description>
        /// </item>
        /// <item>
        /// <description><c>false</c>:非適合</description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(OperatorInfo obj)
        {
            // A null argument skips every field check and ends at the final return false.
            if (obj != null)
            {
                // Rejects the case where exactly one side is null; e.g. this name null and the
                // other "a" returns false here, while null on both sides moves on to the password
                // checks.
                if ((m_UserName == null) && (obj.UserName != null)
                || (m_UserName != null) && (obj.UserName == null))
                {
                    return false;
                }
                if ((m_UserName != null) && (obj.UserName != null))
                {
                    // Reached only when both names are non-null, so the call cannot be made on
                    // null; the string comparison is ordinal and case-sensitive.
                    if (!obj.UserName.Equals(m_UserName))
                    {
                        return false;
                    }
                }
                // The password follows the same null-aware rule as the name and is checked only
                // after the name matched.
                if ((m_UserPassword == null) && (obj.UserPassword != null)
                || (m_UserPassword != null) && (obj.UserPassword == null))
                {
                    return false;
                }
                if ((m_UserPassword != null) && (obj.UserPassword != null))
                {
                    if (!obj.UserPassword.Equals(m_UserPassword))
                    {
                        return false;
                    }
                }
                // Reached only when both fields passed the null-aware checks.
                return true; 
            }
            return false;
            
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>UserName</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>UserName要素の値</para>
        /// </value>
        
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// <see cref="string" />が格納されている<c>UserPassword</c>要素を取得/設定します
        /// </summary>
        /// <value>
        /// <para><see cref="string" />の参照/設定</para>
        /// <para>UserPassword要素の値</para>
        /// </value>
        
        public string UserPassword
        {
            get { return m_UserPassword; }
            set { m_UserPassword = value; }
        }

    }
}
