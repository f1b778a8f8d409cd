/*
 * Holds a copy count and its protect setting as two strings. Clone copies both, and Equals
 * compares both, counting null with null as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// ジョブの部数を保持します。
	/// </summary>
	public class Copies
	{
        // 要素情報
        private string m_Value;
        /// <summary>
        /// Both fields stay null until set, since the constructor assigns nothing.
        /// </summary>
        private string m_Protect;

		/// <summary>
		/// 初期化
		/// </summary>
		public Copies ()
		{
		}
							
        /// <summary>
        /// Clone
        /// </summary>
        public Copies Clone()
		{
			// Copying the string references gives a separate copy, because strings cannot be
			// changed in place.
			Copies rtn_value = new Copies();
	        rtn_value.Value = this.m_Value;
	        rtn_value.Protect = this.m_Protect;
			return rtn_value;
        }
        /// <summary>
        /// Equals(null許容)
        /// </summary>
        public bool Equals(Copies obj)
        {
            // A null argument yields false. Otherwise Value and Protect are compared in that
            // order.
            if (obj != null)
            {
                // Valueをチェック
                if (this.m_Value == null && obj.Value != null ||
                this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                // The count is compared as text, not as a number, so "1" and "01" are unequal.
                if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
                // Protectをチェック
                if (this.m_Protect == null && obj.Protect != null ||
                this.m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (this.m_Protect != null && obj.Protect != null && !obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
                // Both fields matched, or were null on both sides.
                return true;
            }
            return false;
        }

		/// <summary>
		/// ジョブの部数を取得または設定します。
		/// </summary>
		public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

		/// <summary>
		/// 印刷部数プロテクトを取得または設定します。
		/// </summary>
		public string Protect
        {
            get { return this.m_Protect; }
            set { this.m_Protect = value; }
        }
	}
}
