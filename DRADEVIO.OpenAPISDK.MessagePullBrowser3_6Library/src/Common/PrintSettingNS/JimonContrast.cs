/*
 * Holds the watermark text contrast as a string Value plus an optional JimonContrastSelectionItem.
 * Clone copies the string and clones the item when it exists; Equals checks Value first, then the
 * item, and returns false at the first difference.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
    /// [Common/PrintSetting/JimonContrast]透かし文字のコントラストの値を取得
    /// </summary> 
	public class JimonContrast
	{
		/// <summary>
		/// Valueフィールド
        /// </summary> 		
		private string m_Value;
		
		/// <summary>
		/// JimonContrastSelectionItemフィールド
        /// </summary> 		
		private JimonContrastSelectionItem m_JimonContrastSelectionItem;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JimonContrast()
		{
			// Only the item is set explicitly; m_Value stays at its default null.
			this.m_JimonContrastSelectionItem = null;
			
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public JimonContrast Clone()
		{
			JimonContrast _Value = new JimonContrast();
			// The string reference is copied directly since strings are immutable.
			_Value.Value = this.m_Value;
			if (this.m_JimonContrastSelectionItem != null)
			{
				// The item is copied through its own Clone rather than by sharing the reference.
				_Value.JimonContrastSelectionItem = m_JimonContrastSelectionItem.Clone();
			}
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(JimonContrast obj)
		{
			// For example, two instances with Value "1" and no item are equal, while Value "1"
			// with an item against Value "1" without one is unequal at the second presence check.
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
				// The item comparison runs only after Value matched, with the same rule: presence
				// on one side only is unequal.
				if ((this.m_JimonContrastSelectionItem == null && obj.JimonContrastSelectionItem != null) || (this.m_JimonContrastSelectionItem != null && obj.JimonContrastSelectionItem == null)) {
					return false;
				}
				if (this.m_JimonContrastSelectionItem != null && obj.JimonContrastSelectionItem != null) {
					if (!obj.JimonContrastSelectionItem.Equals(this.m_JimonContrastSelectionItem)) {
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
		
		/// <summary>
		/// JimonContrastSelectionItemプロパティ
        /// </summary> 		
		public JimonContrastSelectionItem JimonContrastSelectionItem
		{
			get { return m_JimonContrastSelectionItem ; }
			set { m_JimonContrastSelectionItem = value; }
		}
	}
}
