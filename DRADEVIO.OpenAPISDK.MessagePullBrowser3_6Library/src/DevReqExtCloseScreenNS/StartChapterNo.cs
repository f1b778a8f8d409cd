/*
 * Stores the starting chapter number as a string Value, not a number, with Clone copying it and
 * Equals comparing it by value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	/// <summary>
    /// [DevReqExtCloseScreen/Parameter/StartChapterNo]印字開始章番号
    /// </summary> 
	public class StartChapterNo
	{
		/// <summary>
		/// Valueフィールド
        /// </summary> 		
		private string m_Value;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public StartChapterNo()
		{
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public StartChapterNo Clone()
		{
			StartChapterNo _Value = new StartChapterNo();
			// The immutable string is shared by reference with the copy.
			_Value.Value = this.m_Value;
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(StartChapterNo obj)
		{
			if (obj != null)
			{
				if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null)) {
					return false;
				}
				// Comparison is textual and ordinal, so "1" and "01" are unequal even though both
				// parse to 1.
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
