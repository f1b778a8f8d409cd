/*
 * Represents the density setting as a string Value together with an optional
 * JimonDensitySelectionItem; Clone builds a copy field by field and Equals compares the two fields
 * in order, stopping at the first mismatch.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
    /// [Common/PrintSetting/JimonDensity]濃度の値を取得
    /// </summary> 
	public class JimonDensity
	{
		/// <summary>
		/// Valueフィールド
        /// </summary> 		
		private string m_Value;
		
		/// <summary>
		/// JimonDensitySelectionItemフィールド
        /// </summary> 		
		private JimonDensitySelectionItem m_JimonDensitySelectionItem;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JimonDensity()
		{
			// The selection item starts as null and stays so until assigned; Value also starts
			// null.
			this.m_JimonDensitySelectionItem = null;
			
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public JimonDensity Clone()
		{
			JimonDensity _Value = new JimonDensity();
			_Value.Value = this.m_Value;
			// A missing item is left null in the copy rather than cloned, which would otherwise
			// throw.
			if (this.m_JimonDensitySelectionItem != null)
			{
				_Value.JimonDensitySelectionItem = m_JimonDensitySelectionItem.Clone();
			}
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(JimonDensity obj)
		{
			// A null argument gives false. Value is compared null-aware and by ordinal string
			// equality, then the item is compared by presence and by its own Equals.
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
				if ((this.m_JimonDensitySelectionItem == null && obj.JimonDensitySelectionItem != null) || (this.m_JimonDensitySelectionItem != null && obj.JimonDensitySelectionItem == null)) {
					return false;
				}
				if (this.m_JimonDensitySelectionItem != null && obj.JimonDensitySelectionItem != null) {
					// Both items are non-null at this point, so the call cannot fail on a null
					// receiver.
					if (!obj.JimonDensitySelectionItem.Equals(this.m_JimonDensitySelectionItem)) {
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
		/// JimonDensitySelectionItemプロパティ
        /// </summary> 		
		public JimonDensitySelectionItem JimonDensitySelectionItem
		{
			get { return m_JimonDensitySelectionItem ; }
			set { m_JimonDensitySelectionItem = value; }
		}
	}
}
