/*
 * Holds one string Value for the date colour parameter, with Clone copying it into a new instance
 * and Equals comparing it by value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	/// <summary>
    /// [AppReqExtStartJob/Parameter/DateColor]日付印字カラーの値を取得
    /// </summary> 
	public class DateColor
	{
		/// <summary>
		/// Valueフィールド
        /// </summary> 		
		private string m_Value;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DateColor()
		{
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public DateColor Clone()
		{
			DateColor _Value = new DateColor();
			// Strings are immutable, so sharing the reference still gives the copy its own value.
			_Value.Value = this.m_Value;
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(DateColor obj)
		{
			// A null argument always gives false; two null Values count as equal, and non-null
			// Values are compared with ordinal, case-sensitive string equality, so "Red" and "red"
			// differ.
			if (obj != null)
			{
				if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null)) {
					return false;
				}
				if (this.m_Value != null && obj.Value != null) {
					if (!obj.Value.Equals(this.m_Value)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// Valueプロパティ
        /// </summary> 		
		public string Value
		{
			get { return m_Value ; }
			set { m_Value = value; }
		}
	}
}
