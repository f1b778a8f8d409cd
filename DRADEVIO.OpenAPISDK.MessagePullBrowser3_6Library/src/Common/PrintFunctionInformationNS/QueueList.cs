/*
 * Holds an array of Queue objects that XmlSerializer writes as repeated Queue elements, with an
 * ArraySize count next to it. Add and RemoveAt never resize in place. Each builds a new array one
 * slot longer or shorter, clones every surviving element into it and replaces the field, so
 * element references obtained earlier are no longer the stored ones. Clone copies element by
 * element through Queue.Clone. Equals compares the lengths first, then each position.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// キューリストを保持するクラス
    /// </summary>
    public class QueueList
    {
        #region メンバー変数
        /// <summary>
        /// Null until the first Add or assignment. An empty list may be either null or a
        /// zero-length array, and Equals treats those two as different.
        /// </summary>
        private Queue[] m_Queue;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public QueueList() { m_Queue = null; }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public QueueList Clone()
        {
            QueueList obj = new QueueList();
            if (m_Queue != null)
            {
                // The new array keeps the source length, and null slots stay null because nothing
                // is written into them.
                obj.Queue = new Queue[m_Queue.Length];
                for (int i = 0; i < m_Queue.Length; i++)
                {
                    if (m_Queue[i] != null)
                    {
                        obj.Queue[i] = m_Queue[i].Clone();
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// 指定したインスタンスと同じ情報が設定されているかを判定する。
        /// 同じ情報であった場合、Trueを返却する。
        /// 異なる情報であった場合、Falseを返却する。
        /// </summary>
        /// <param name="obj">判定するインスタンス</param>
        /// <returns>true:一致した場合 false:一致してない場合</returns>
        public bool Equals(QueueList obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_Queue == null && obj.Queue != null)
                        || (m_Queue != null && obj.Queue == null))
                    {
                        return false;
                    }
                    if (m_Queue != null && obj.Queue != null)
                    {
                        // Arrays of different length are unequal before any element is examined.
                        if (m_Queue.Length != obj.Queue.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Queue.Length; i++)
                        {
                            // Elements must match position by position, so the same queues in
                            // another order compare as unequal.
                            if ((m_Queue[i] == null && obj.Queue[i] != null)
                                || (m_Queue[i] != null && obj.Queue[i] == null))
                            {
                                return false;
                            }
                            if (m_Queue[i] != null && obj.Queue[i] != null
                                && !obj.Queue[i].Equals(m_Queue[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Queueを追加します。
        /// </summary>
        /// <param name="target">Queue情報</param>
        /// <returns>追加した要素のインデックス</returns>
        public int Add(Queue target)
        {
            // Starting from an empty array lets the copy loop below run zero times on the first
            // call.
            if (m_Queue == null)
            {
                m_Queue = new Queue[0];
            }
            // Example: with 2 queues, temp has 3 slots; indexes 0 and 1 get clones of the old
            // elements, index 2 gets a clone of target, and 2 is returned.
            Queue[] temp = new Queue[m_Queue.Length + 1];
            for (int i = 0; i < m_Queue.Length; i++)
            {
                if (m_Queue[i] != null)
                {
                    temp[i] = m_Queue[i].Clone();
                }
            }
            // target is cloned, so it must not be null, and later edits to the caller's object do
            // not reach the list.
            temp[m_Queue.Length] = target.Clone();
            m_Queue = temp;
            return m_Queue.Length - 1;
        }

        /// <summary>
        /// 指定したインデックスの要素を削除します。
        /// </summary>
        /// <param name="target">削除する要素のインデックス</param>
        public void RemoveAt(int target)
        {
            if (m_Queue == null)
            {
                return;
            }
            // Out-of-range indexes, including negative ones, are ignored without an error.
            if (target < 0 || target >= m_Queue.Length)
            {
                return;
            }
            int j = 0;
            // Example: with 3 queues and target 1, the new array has 2 slots; i=0 goes to j=0, i=1
            // is skipped and i=2 goes to j=1. Removing the only element leaves a zero-length
            // array, not null.
            Queue[] newNetin = new Queue[m_Queue.Length - 1];
            for (int i = 0; i < m_Queue.Length; i++)
            {
                if (target != i)
                {
                    if (m_Queue[i] != null && j < newNetin.Length)
                    {
                        newNetin[j] = m_Queue[i].Clone();
                    }
                    // j advances even for null elements, so later items keep their order and shift
                    // down by exactly one.
                    j++;
                }
            }
            m_Queue = newNetin;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 配列のサイズ
        /// </summary>
        public string ArraySize
        {
            // Reports the count as text; a null array gives "0", the same as a zero-length array.
            get
            {
                if (m_Queue == null)
                {
                    return "0";
                }
                return m_Queue.Length.ToString();
            }

            // The empty setter makes the property read-write, which XmlSerializer needs in order
            // to write it out. Values read back are discarded, and the count always comes from the
            // array.
            set { }
        }
        /// <summary>
        /// キュー情報を格納する
        /// </summary>
        [XmlElement("Queue")]
        public Queue[] Queue
        {
            // Returns the live array, so callers can change its elements in place; assignment
            // stores the caller's array without copying.
            get { return m_Queue; }
            set { m_Queue = value; }
        }
        #endregion
    }
}
