/*
 * Holds three nullable strings, Index, Enable and Type, for one operation entry, with Clone and
 * Equals helpers. Clone copies all three into a new instance. Equals compares them in the order
 * Index, Enable, Type and returns false at the first field whose null state or text differs.
 * Because every value is text, two entries match only when their strings are
 * character-for-character identical.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    #region Operation
    /// <summary>
    /// Operation
    /// </summary>
    public class Operation
    {
        #region 定数
        #endregion

        #region メンバ

        /// <summary>
        /// Backing field for Index. Since it is a string, an index is compared as text, so "1" and
        /// "01" do not match.
        /// </summary>
        private string m_Index;

        /// <summary>
        ///     操作ステータス
        /// </summary>
        private string m_Enable;

        /// <summary>
        ///     印刷方式
        /// </summary>
        private string m_Type;


        #endregion

        #region コンストラクタ

        /// <summary>
        /// Operationの初期化
        /// </summary>
        public Operation()
        {
        }

        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>Operation のインスタンス</returns>
        public Operation Clone()
        {
            // 自身のクローンを作る
            Operation target = new Operation();
            // All three references are copied as they are; immutable strings make this an
            // independent copy, and unset fields stay null.
            target.Index = this.m_Index;
            target.Enable = this.m_Enable;
            target.Type = this.m_Type;

            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">Operation</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(Operation obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {

                // Index must be null on both sides or set on both; a mismatch in null state
                // returns false at once.
                if (((this.m_Index == null) && (obj.Index != null)) ||
                    ((this.m_Index != null) && (obj.Index == null)))
                { return false; }
                // Both Index values set: ordinal text comparison, so "2" against "02" is unequal.
                if ((this.m_Index != null) && (obj.Index != null) &&
                    (!obj.Index.Equals(this.m_Index)))
                { return false; }
                // Enable is checked only after Index matched, with the same null-state rule.
                if (((this.m_Enable == null) && (obj.Enable != null)) ||
                    ((this.m_Enable != null) && (obj.Enable == null)))
                { return false; }
                // Enable text must match exactly, including case.
                if ((this.m_Enable != null) && (obj.Enable != null) &&
                    (!obj.Enable.Equals(this.m_Enable)))
                { return false; }
                // Type follows the same null-state rule as the fields before it.
                if (((this.m_Type == null) && (obj.Type != null)) ||
                    ((this.m_Type != null) && (obj.Type == null)))
                { return false; }
                // Type text must be identical for the entries to match.
                if ((this.m_Type != null) && (obj.Type != null) &&
                    (!obj.Type.Equals(this.m_Type)))
                { return false; }


                // Reached only when all three fields agree.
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
        /// Type
        /// </summary>
        public string Type
        {
            set { this.m_Type = value; }
            get { return this.m_Type; }
        }
        #endregion
    }
    #endregion
}
