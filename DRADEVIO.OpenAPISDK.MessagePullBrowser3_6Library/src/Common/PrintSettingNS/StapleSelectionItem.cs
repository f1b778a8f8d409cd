/*
 * Holds an optional StapleModeList of staple modes; Clone copies it through the list's own Clone
 * and Equals compares it through the list's own Equals, with null meaning no list.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
    /// [Common/PrintSetting/StapleSelectionItem]ステープルのモードを取得
    /// </summary> 
	public class StapleSelectionItem
	{
		/// <summary>
		/// StapleModeListフィールド
        /// </summary> 		
		private StapleModeList m_StapleModeList;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public StapleSelectionItem()
		{
			// The item starts with no mode list.
			this.m_StapleModeList = null;
			
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public StapleSelectionItem Clone()
		{
			StapleSelectionItem _Value = new StapleSelectionItem();
			// With no list, the copy keeps the null set by its constructor instead of calling
			// Clone.
			if (this.m_StapleModeList != null)
			{
				_Value.StapleModeList = m_StapleModeList.Clone();
			}
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(StapleSelectionItem obj)
		{
			if (obj != null)
			{
				// A null argument or a list present on one side only gives false; two null lists
				// give true.
				if ((this.m_StapleModeList == null && obj.StapleModeList != null) || (this.m_StapleModeList != null && obj.StapleModeList == null)) {
					return false;
				}
				if (this.m_StapleModeList != null && obj.StapleModeList != null) {
					if (!obj.StapleModeList.Equals(this.m_StapleModeList)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// StapleModeListプロパティ
        /// </summary> 		
		public StapleModeList StapleModeList
		{
			get { return m_StapleModeList ; }
			set { m_StapleModeList = value; }
		}
	}
}
