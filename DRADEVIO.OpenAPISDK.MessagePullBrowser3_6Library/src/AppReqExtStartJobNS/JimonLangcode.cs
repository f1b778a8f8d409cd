/*
 * Carries the text language code as one string Value; Clone makes a separate instance and Equals
 * treats two nulls as equal and otherwise uses string equality.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	/// <summary>
    /// [AppReqExtStartJob/Parameter/JimonLangcode]文字言語コードの値を取得
    /// </summary> 
	public class JimonLangcode
	{
		/// <summary>
		/// Valueフィールド
        /// </summary> 		
		private string m_Value;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JimonLangcode()
		{
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public JimonLangcode Clone()
		{
			JimonLangcode _Value = new JimonLangcode();
			// The new instance starts with a null Value from its constructor, then receives this
			// one's string.
			_Value.Value = this.m_Value;
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(JimonLangcode obj)
		{
			if (obj != null)
			{
				if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null)) {
					return false;
				}
				if (this.m_Value != null && obj.Value != null) {
					// string.Equals here is ordinal and case-sensitive, so codes differing only in
					// letter case are unequal.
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
