/*
 * Holds three nullable strings, Index, Enable and Name, describing a queue entry, with Clone and
 * Equals helpers. Clone copies the three values into a new instance. Equals checks Index, then
 * Enable, then Name, and stops at the first difference in null state or text. Entries with all
 * fields unset compare equal to each other.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    #region Queue
    /// <summary>
    /// Queue
    /// </summary>
    public class Queue
    {
        #region 定数
        #endregion

        #region メンバ

        /// <summary>
        /// Backing field for Index, kept as text; comparison is textual, so "3" and "03" are
        /// different indexes here.
        /// </summary>
        private string m_Index;

        /// <summary>
        ///     使用可能ステータス
        /// </summary>
        private string m_Enable;

        /// <summary>
        ///     キュー名
        /// </summary>
        private string m_Name;


        #endregion

        #region コンストラクタ

        /// <summary>
        /// Queueの初期化
        /// </summary>
        public Queue()
        {
        }

        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>Queue のインスタンス</returns>
        public Queue Clone()
        {
            // 自身のクローンを作る
            Queue target = new Queue();
            // String references are copied directly; because strings are immutable, the clone does
            // not change when this instance's fields are reassigned.
            target.Index = this.m_Index;
            target.Enable = this.m_Enable;
            target.Name = this.m_Name;

            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">Queue</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(Queue obj)
        {
            // Comparing with null always returns false.
            if (obj != null)
            {

                // Null on only one side is a mismatch; null on both passes on to the text check.
                if (((this.m_Index == null) && (obj.Index != null)) ||
                    ((this.m_Index != null) && (obj.Index == null)))
                { return false; }
                // Both set: ordinal comparison of the Index text.
                if ((this.m_Index != null) && (obj.Index != null) &&
                    (!obj.Index.Equals(this.m_Index)))
                { return false; }
                // Enable gets the same two-step check, reached only when Index matched.
                if (((this.m_Enable == null) && (obj.Enable != null)) ||
                    ((this.m_Enable != null) && (obj.Enable == null)))
                { return false; }
                // Enable text must match exactly, including case.
                if ((this.m_Enable != null) && (obj.Enable != null) &&
                    (!obj.Enable.Equals(this.m_Enable)))
                { return false; }
                // Name follows the same null-state rule.
                if (((this.m_Name == null) && (obj.Name != null)) ||
                    ((this.m_Name != null) && (obj.Name == null)))
                { return false; }
                // Names must be identical text; "Queue1" and "queue1" are different queues to this
                // method.
                if ((this.m_Name != null) && (obj.Name != null) &&
                    (!obj.Name.Equals(this.m_Name)))
                { return false; }


                // Only reached when Index, Enable and Name all agree.
                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// Index
        /// </summary>
        public string Index
        {
            set { this.m_Index = value; }
            get { return this.m_Index; }
        }

        /// <summary>
        /// Enable
        /// </summary>
        public string Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            set { this.m_Name = value; }
            get { return this.m_Name; }
        }
        #endregion
    }
    #endregion
}
