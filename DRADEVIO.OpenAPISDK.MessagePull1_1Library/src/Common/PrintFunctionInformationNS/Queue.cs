/*
 * Carries three strings for one entry (index, enable flag and name), with a Clone that copies them
 * and an Equals that compares them in order. Every value is kept as text, so neither copying nor
 * comparing parses or validates anything.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintFunctionInformationNS {
	/// <summary>
	/// ユーザ機能情報を保持します。
	/// </summary>
	public class Queue
	{
        // 要素情報
        private string m_Index;
        /// <summary>
        /// Enable is stored as a string, not a bool, so whatever text the message carries is kept
        /// unchanged.
        /// </summary>
        private string m_Enable;
        private string m_Name;

		/// <summary>
		/// 初期化
		/// </summary>
		public Queue ()
		{
		}
							
        /// <summary>
        /// Clone
        /// </summary>
        public Queue Clone()
		{
			// Only string references are copied. Because strings are immutable, the clone has no
			// changeable state in common with this instance.
			Queue rtn_value = new Queue();
	        rtn_value.Index = this.m_Index;
	        rtn_value.Enable = this.m_Enable;
	        rtn_value.Name = this.m_Name;
			return rtn_value;
        }
        /// <summary>
        /// Equals(null許容)
        /// </summary>
        public bool Equals(Queue obj)
        {
            // A null argument returns false. Otherwise Index, Enable and Name are checked in that
            // order, stopping at the first mismatch.
            if (obj != null)
            {
                // Indexをチェック
                if (this.m_Index == null && obj.Index != null ||
                this.m_Index != null && obj.Index == null)
                {
                    // Exactly one side is null here. Both null is treated as a match and moves on
                    // to the value test.
                    return false;
                }
                if (this.m_Index != null && obj.Index != null && !obj.Index.Equals(this.m_Index))
                {
                    return false;
                }
                // Enableをチェック
                if (this.m_Enable == null && obj.Enable != null ||
                this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                // The comparison is ordinal and case-sensitive on the raw text, so Enable values
                // "true" and "True" make two entries unequal.
                if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
                // Nameをチェック
                if (this.m_Name == null && obj.Name != null ||
                this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
                // All three fields matched, or were null on both sides.
                return true;
            }
            return false;
        }

		/// <summary>
		/// ユーザー機能インデックスを取得または設定します。
		/// </summary>
		public string Index
        {
            get { return this.m_Index; }
            set { this.m_Index = value; }
        }

		/// <summary>
		/// ユーザー機能有効無効を取得または設定します。
		/// </summary>
		public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

		/// <summary>
		/// ユーザー機能名称を取得または設定します。
		/// </summary>
		public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
	}
}
