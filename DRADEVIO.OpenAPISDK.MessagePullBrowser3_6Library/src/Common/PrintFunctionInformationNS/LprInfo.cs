/*
 * Holds LPR settings as two strings, Enable and PortNo, plus a nested QueueList. Clone copies the
 * strings by reference and the QueueList through its own Clone. Equals checks Enable, then PortNo,
 * then QueueList, and returns false at the first difference. Strings are compared ordinally, and a
 * null counts as equal only to another null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// 本体装置のLPR情報を表すクラス</summary>
    public class LprInfo
    {
        // Field情報
        private string m_Enable;
        private string m_PortNo;
        private QueueList m_QueueList;

        /// <summary>
        /// コンストラクタです。</summary>
        public LprInfo()
        {
            // Only QueueList is set explicitly. The two strings keep their default of null.
            m_QueueList = null;
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public LprInfo Clone()
        {
            LprInfo result = new LprInfo();
            // Sharing the string references is enough, because strings cannot be changed.
            result.Enable = m_Enable;
            result.PortNo = m_PortNo;
            // A null QueueList stays null in the copy and is not replaced with an empty list.
            if (m_QueueList != null)
            {
                result.QueueList = m_QueueList.Clone();
            }
            return result;
        }

        /// <summary>
        /// オブジェクトが同じ情報を持っているか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(LprInfo obj)
        {
            bool result = false;

            // A null obj falls through to the false result.
            if (obj != null)
            {
                // string
                if (m_Enable == null && obj.Enable != null ||
                    m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable != null)
                {
                    // Example: an Enable of "true" against "True" is unequal, because
                    // string.Equals is ordinal and case-sensitive.
                    if (!obj.Enable.Equals(m_Enable))
                    {
                        return false;
                    }
                }

                // string
                if (m_PortNo == null && obj.PortNo != null ||
                    m_PortNo != null && obj.PortNo == null)
                {
                    return false;
                }
                else if (m_PortNo != null && obj.PortNo != null)
                {
                    // PortNo is compared as text, so "0515" and "515" count as different.
                    if (!obj.PortNo.Equals(m_PortNo))
                    {
                        return false;
                    }
                }

                // unknown
                if (m_QueueList == null && obj.QueueList != null ||
                    m_QueueList != null && obj.QueueList == null)
                {
                    return false;
                }
                else if(m_QueueList != null && obj.QueueList != null)
                {
                    // The other object's QueueList.Equals decides this comparison, using this
                    // object's QueueList as the argument.
                    if (!obj.QueueList.Equals(m_QueueList))
                    {
                        return false;
                    }
                }

                // All three members matched, each either null on both sides or equal.
                return true;
            }
            return result;
        }

        /// <summary>
        /// Enable値を取得、設定を行います。</summary>
        public string Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
        /// <summary>
        /// PortNo値を取得、設定を行います。</summary>
        public string PortNo
        {
            get
            {
                return m_PortNo;
            }
            set
            {
                m_PortNo = value;
            }
        }
        /// <summary>
        /// QueueListXMLElementを一つずつ取得する。</summary>
        public QueueList QueueList
        {
            get
            {
                return m_QueueList;
            }
            set
            {
                // Keeps the caller's reference, so changes the caller makes to that QueueList show
                // up here.
                m_QueueList = value;
            }
        }
    }
}
