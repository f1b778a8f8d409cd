/*
 * Holds an optional DuplexModeList for the duplex selection; Clone copies it through the list's
 * own Clone and Equals compares it through the list's own Equals, each only when present.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
    /// [Common/PrintSetting/Duplex/DuplexSelectionItem]両面のモードを取得
    /// </summary> 
	public class DuplexSelectionItem
	{
		/// <summary>
		/// DuplexModeListフィールド
        /// </summary> 		
		private DuplexModeList m_DuplexModeList;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DuplexSelectionItem()
		{
			// Null is the starting state, meaning no mode list has been set.
			this.m_DuplexModeList = null;
			
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public DuplexSelectionItem Clone()
		{
			DuplexSelectionItem _Value = new DuplexSelectionItem();
			if (this.m_DuplexModeList != null)
			{
				// The copy receives the object returned by DuplexModeList.Clone instead of this
				// instance's reference.
				_Value.DuplexModeList = m_DuplexModeList.Clone();
			}
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(DuplexSelectionItem obj)
		{
			if (obj != null)
			{
				// A null argument, or a list present on only one side, gives false; both lists
				// null gives true.
				if ((this.m_DuplexModeList == null && obj.DuplexModeList != null) || (this.m_DuplexModeList != null && obj.DuplexModeList == null)) {
					return false;
				}
				if (this.m_DuplexModeList != null && obj.DuplexModeList != null) {
					if (!obj.DuplexModeList.Equals(this.m_DuplexModeList)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// DuplexModeListプロパティ
        /// </summary> 		
		public DuplexModeList DuplexModeList
		{
			get { return m_DuplexModeList ; }
			set { m_DuplexModeList = value; }
		}
	}
}
