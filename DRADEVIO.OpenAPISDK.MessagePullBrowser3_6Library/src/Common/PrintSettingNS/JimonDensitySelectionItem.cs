/*
 * Holds an optional JimonDensityModeList of density modes; Clone and Equals hand that list to its
 * own Clone and Equals when it is present and otherwise handle the null case themselves.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
    /// [Common/PrintSetting/JimonDensity/JimonDensitySelectionItem]濃度のモードを取得
    /// </summary> 
	public class JimonDensitySelectionItem
	{
		/// <summary>
		/// JimonDensityModeListフィールド
        /// </summary> 		
		private JimonDensityModeList m_JimonDensityModeList;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JimonDensitySelectionItem()
		{
			// Null here means no mode list; the property setter may also store null later.
			this.m_JimonDensityModeList = null;
			
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public JimonDensitySelectionItem Clone()
		{
			JimonDensitySelectionItem _Value = new JimonDensitySelectionItem();
			// Skipping null keeps the copy's list null instead of calling Clone on nothing.
			if (this.m_JimonDensityModeList != null)
			{
				_Value.JimonDensityModeList = m_JimonDensityModeList.Clone();
			}
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(JimonDensitySelectionItem obj)
		{
			if (obj != null)
			{
				// Mismatched presence returns false before the list comparison; both null counts
				// as equal.
				if ((this.m_JimonDensityModeList == null && obj.JimonDensityModeList != null) || (this.m_JimonDensityModeList != null && obj.JimonDensityModeList == null)) {
					return false;
				}
				if (this.m_JimonDensityModeList != null && obj.JimonDensityModeList != null) {
					// Delegates to the list's Equals, so what counts as equal lists is decided by
					// that type.
					if (!obj.JimonDensityModeList.Equals(this.m_JimonDensityModeList)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// JimonDensityModeListプロパティ
        /// </summary> 		
		public JimonDensityModeList JimonDensityModeList
		{
			get { return m_JimonDensityModeList ; }
			set { m_JimonDensityModeList = value; }
		}
	}
}
