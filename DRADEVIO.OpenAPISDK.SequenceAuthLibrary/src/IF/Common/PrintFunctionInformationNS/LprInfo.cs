/*
 * Holds three optional LPR print settings: an enable flag and a port number, both strings, plus a
 * nested queue list. It adds a copy method and a field-by-field comparison. Clone copies the two
 * strings by reference, which is enough because strings are immutable, and calls the queue list's
 * own Clone only when a list is set. Equals walks the fields in declaration order and stops at the
 * first difference. A field that is null on both sides counts as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// 印刷機能情報(LPR)を保持するクラス。
    /// </summary>
    [Serializable]
    public class LprInfo
    {
        //有効/無効区分
        private string m_Enable;
        //ポート番号
        private string m_PortNo;
        //ｺｰﾄﾞﾃｰﾌﾞﾙのリスト情報
        private QueueList m_QueueList;

        /// <summary>
        /// デフォルトコンストラクタ。
        /// フィールドを初期化する。オプション項目はnullを代入。
        /// </summary>
        public LprInfo()
        {
            // The two string fields also start null by default, so a new instance has every field
            // unset until the properties are assigned.
            m_QueueList = null;
        }

        /// <summary>
        /// 自クラスのディープ・コピーを作成する。
        /// </summary>
        /// <returns>ディープ・コピーしたオブジェクト</returns>
        public LprInfo Clone()
        {
            LprInfo clone = new LprInfo();
            clone.Enable = m_Enable;
            clone.PortNo = m_PortNo;
            // A null queue list is skipped, so the clone keeps the null from its constructor
            // instead of calling Clone on null.
            if (m_QueueList != null)
            {
                //ｺｰﾄﾞﾃｰﾌﾞﾙのリスト情報
                clone.QueueList = m_QueueList.Clone();
            }
            return clone;
        }

        /// <summary>
        /// 引数と自分自身の各要素を比較する。
        /// すべての要素が、いずれの値もnullである場合、もしくはすべての要素の値が一致した場合にtrueを返す。
        /// </summary>
        /// <param name="obj">自クラス</param>
        /// <returns>
        /// 語句要素が、すべてnullの場合もしくはすべての要素の値が一致した場合true。
        /// 語句要素のいずれかの値が一致しない、もしくはnullの場合false。
        /// </returns>
        public Boolean Equals(LprInfo obj)
        {
            if (obj != null)
            {
                // The same pattern repeats for each field. A null on exactly one side is rejected
                // first, and only then is String.Equals called. That call is ordinal and
                // case-sensitive, so a port number of "0100" and "100" compare unequal.
                if ((m_Enable == null && obj.Enable != null) || (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null)
                {
                    if (!(obj.Enable.Equals(m_Enable)))
                    {
                        return false;
                    }
                }
                if ((m_PortNo == null && obj.PortNo != null) || (m_PortNo != null && obj.PortNo == null))
                {
                    return false;
                }
                if (m_PortNo != null && obj.PortNo != null)
                {
                    if (!(obj.PortNo.Equals(m_PortNo)))
                    {
                        return false;
                    }
                }
                if ((m_QueueList == null && obj.QueueList != null)
                     || (m_QueueList != null && obj.QueueList == null))
                {
                    return false;
                }
                if (m_QueueList != null && obj.QueueList != null)
                {
                    if (!(obj.QueueList.Equals(m_QueueList)))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument always yields false, even when every field of this instance is null.
            return false;
        }

        /// <summary>
        /// Enableの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>有効/無効区分</value>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// PortNoの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>ポート番号</value>
        public string PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        /// <summary>
        /// QueueListの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>ｺｰﾄﾞﾃｰﾌﾞﾙのリスト情報</value>
        public QueueList QueueList
        {
            get { return m_QueueList; }
            set { m_QueueList = value; }
        }
    }
}
