/*
 * Holds the application number and soft-key ID for the close-application request as two strings.
 * Clone copies both into a new instance. Equals compares No and then ID ordinally; two nulls
 * match, exactly one null does not, and a null argument gives false.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS
{
    /// <summary>
    /// ApplicationRegistrationデータのクラス定義(ApplicationRegistration)
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_No;
        private string m_ID;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        ///  インスタンスの値をコピーしてクローンを作成する
        /// </summary>
        /// <returns>クローンを作成したインスタンス</returns>
        public ApplicationRegistration Clone()
        {
            // Both fields of the fresh instance are assigned below; since strings are immutable,
            // the copy is independent.
            ApplicationRegistration cloneInstance = new ApplicationRegistration();

            cloneInstance.No = this.m_No;
            cloneInstance.ID = this.m_ID;

            return cloneInstance;
        }

        /// <summary>
        ///  インスタンスの値を比較する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>判定結果</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (null != obj)
            {
                // Example: No is "2" in both instances, so this check passes and ID is compared
                // next.
                if (null == this.m_No && null != obj.No
                        || null != this.m_No && null == obj.No)
                {
                    return false;
                }
                else if (null != this.m_No && null != obj.No)
                {
                    // Ordinal comparison, so any difference in case or padding makes the
                    // registrations unequal.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }
                if (null == this.m_ID && null != obj.ID
                        || null != this.m_ID && null == obj.ID)
                {
                    return false;
                }
                else if (null != this.m_ID && null != obj.ID)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                // Both No and ID either matched or were both null.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary> アプリケーションナンバー </summary>
        public string No
        {
            set
            {
                m_No = value;
            }
            get
            {
                return m_No;
            }
        }
        /// <summary> ソフトキーID </summary>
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
    }
}
