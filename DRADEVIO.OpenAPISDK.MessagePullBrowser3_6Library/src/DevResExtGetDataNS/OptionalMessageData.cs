/*
 * Combines a string Value, an optional Icon and an optional OptionalMessageList. Clone copies the
 * string and clones each object that is present; Equals checks Value, Icon and OptionalMessageList
 * in that order and returns false at the first difference, with null matching only null.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS
{
	/// <summary>
    /// [DevResExtGetData/Parameter/OptionalMessageData]オプション利用情報
    /// </summary> 
	public class OptionalMessageData
	{
		/// <summary>
		/// Valueフィールド
        /// </summary> 		
		private string m_Value;
		
		/// <summary>
		/// Iconフィールド
        /// </summary> 		
		private Icon m_Icon;
		
		/// <summary>
		/// OptionalMessageListフィールド
        /// </summary> 		
		private OptionalMessageList m_OptionalMessageList;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OptionalMessageData()
		{
			// Both object fields start null; Value also defaults to null.
			this.m_Icon = null;
			this.m_OptionalMessageList = null;
			
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public OptionalMessageData Clone()
		{
			OptionalMessageData _Value = new OptionalMessageData();
			_Value.Value = this.m_Value;
			// Each object field is cloned only when set, since calling Clone on a null field would
			// throw.
			if (this.m_Icon != null)
			{
				_Value.Icon = m_Icon.Clone();
			}
			if (this.m_OptionalMessageList != null)
			{
				_Value.OptionalMessageList = m_OptionalMessageList.Clone();
			}
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(OptionalMessageData obj)
		{
			// A null argument returns false before any field is read.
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
				// Icon is compared only after Value matched; presence must match and then Icon's
				// own Equals decides.
				if ((this.m_Icon == null && obj.Icon != null) || (this.m_Icon != null && obj.Icon == null)) {
					return false;
				}
				if (this.m_Icon != null && obj.Icon != null) {
					if (!obj.Icon.Equals(this.m_Icon)) {
						return false;
					}
				}
				if ((this.m_OptionalMessageList == null && obj.OptionalMessageList != null) || (this.m_OptionalMessageList != null && obj.OptionalMessageList == null)) {
					return false;
				}
				if (this.m_OptionalMessageList != null && obj.OptionalMessageList != null) {
					// The list comparison is delegated to OptionalMessageList.Equals, so its
					// notion of equality applies here.
					if (!obj.OptionalMessageList.Equals(this.m_OptionalMessageList)) {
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
		/// Iconプロパティ
        /// </summary> 		
		public Icon Icon
		{
			get { return m_Icon ; }
			set { m_Icon = value; }
		}
		
		/// <summary>
		/// OptionalMessageListプロパティ
        /// </summary> 		
		public OptionalMessageList OptionalMessageList
		{
			get { return m_OptionalMessageList ; }
			set { m_OptionalMessageList = value; }
		}
	}
}
