/*
 * Holds one queue entry with three text fields: index, enable flag and name, all kept as strings
 * exactly as given. Clone copies the three strings into a new Queue; since strings cannot be
 * changed, the copy does not follow later changes to the source. Equals compares the three fields
 * in turn, treating null as equal only to null.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// キューを表します。
    /// </summary>
    public class Queue
    {
        /// <summary>
        /// 登録番号を表します。
        /// </summary>
        private string m_Index;


        /// <summary>
        /// Enableの有効無効を表します。
        /// </summary>
        private string m_Enable;


        /// <summary>
        /// 名前を表します。
        /// </summary>
        private string m_Name;


        /// <summary>
        /// インスタンスを作成する
        /// </summary>
        public Queue()
        {
        }


        /// <summary>
        /// 自分自身のコピーを作成する。
        /// </summary>
        /// <returns>コピーした結果。</returns>
        public Queue Clone()
        {
        // The copy is filled through the property setters, which store the values unchanged, so
        // the copy starts field-for-field equal to the source under Equals below.
        Queue dest = new Queue();
        dest.Index = m_Index;
        dest.Enable = m_Enable;
        dest.Name = m_Name;
        return dest;
        }


        /// <summary>
        /// 他のオブジェクトと等しいかどうか
        /// </summary>
        /// <param name="obj">他のオブジェクト。</param>
        /// <returns>等しい場合はtrue、それ以外はfalse。</returns>
        public bool Equals(Queue obj)
        {
        // A null argument gives false. For each field, exactly one null gives false, and two
        // non-null values that differ under string.Equals, which is ordinal and case-sensitive,
        // give false. For example, Index "a" against "A" is false, and two null Names count as
        // equal. This method overloads object.Equals rather than overriding it, so it runs only
        // when the argument's static type is Queue.
        if (obj != null)
        {
        // Exactly one side null makes the fields differ.
        if (((this.m_Index == null) && (obj.Index != null)) || ((this.m_Index != null) && (obj.Index == null)))
        {
        return false;
        }
        // Both sides set: the two strings must match exactly.
        if ((this.m_Index != null) && (obj.Index != null) && (! obj.Index.Equals(this.m_Index)))
        {
        return false;
        }
        if (((this.m_Enable == null) && (obj.Enable != null)) || ((this.m_Enable != null) && (obj.Enable == null)))
        {
        return false;
        }
        if ((this.m_Enable != null) && (obj.Enable != null) && (! obj.Enable.Equals(this.m_Enable)))
        {
        return false;
        }
        if (((this.m_Name == null) && (obj.Name != null)) || ((this.m_Name != null) && (obj.Name == null)))
        {
        return false;
        }
        if ((this.m_Name != null) && (obj.Name != null) && (! obj.Name.Equals(this.m_Name)))
        {
        return false;
        }
        // All three fields matched, either both null or both equal.
        return true;
        }
        return false;
        }


        /// <summary>
        /// 登録番号を取得、設定します。
        /// </summary>
        public string Index
        {
            // The setters store any string, null included, without checks.
            set { this.m_Index = value; }
            get { return this.m_Index; }
        }


        /// <summary>
        /// Enableの有効無効を取得、設定します。
        /// </summary>
        public string Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }


        /// <summary>
        /// 名前を取得、設定します。
        /// </summary>
        public string Name
        {
            set { this.m_Name = value; }
            get { return this.m_Name; }
        }
    }
}
