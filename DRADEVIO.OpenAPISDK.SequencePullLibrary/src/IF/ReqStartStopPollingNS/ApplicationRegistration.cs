/*
 * Carries the ID and notification-number attributes of an ApplicationRegistration element in a
 * polling start or stop request. Clone copies both strings, and Equals compares the fields one by
 * one.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartStopPollingNS
{
    /// <summary>
    /// ApplicationRegistration要素
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// ID属性
        /// </summary>
        private string m_ID;

        /// <summary>
        /// 通知No.属性
        /// </summary>
        private string m_No;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ApplicationRegistration()
            : base()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを取得する
        /// </summary>
        /// <returns>オブジェクトのコピー</returns>
        public ApplicationRegistration Clone()
        {
            // Both fields are immutable strings, so copying the references yields an independent
            // copy.
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.ID = this.m_ID;
            ret.No = this.m_No;

            return ret;
        }

        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <returns>true:等しい false:等しくない</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument gives false. ID is checked first, then No, and the first mismatch
            // returns false.
            if (obj != null)
            {
                // IDの比較
                if (((this.m_ID == null) && (obj.ID != null))
                    || ((this.m_ID != null) && (obj.ID == null)))
                {
                    return false;
                }
                else if ((this.m_ID != null) && (obj.ID != null))
                {
                    // Two null IDs count as equal; otherwise the comparison is ordinal and
                    // case-sensitive.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                // Noの比較
                if (((this.m_No == null) && (obj.No != null))
                    || ((this.m_No != null) && (obj.No == null)))
                {
                    return false;
                }
                else if ((this.m_No != null) && (obj.No != null))
                {
                    // No is held as text, so "01" and "1" differ.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }

                // Because object.Equals is not overridden, collections and hashing compare
                // registrations by reference.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// プロパティ
        /// ID属性
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }

            set
            {
                // No validation or trimming; the value is stored as given, null included.
                this.m_ID = value;
            }
        }

        /// <summary>
        /// プロパティ
        /// 通知No.属性
        /// </summary>
        public string No
        {
            get
            {
                return this.m_No;
            }

            set
            {
                this.m_No = value;
            }
        }
    }
}
