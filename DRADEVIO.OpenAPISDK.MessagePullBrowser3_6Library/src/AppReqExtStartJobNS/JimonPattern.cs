/*
 * Holds an optional JimonPatternValueList for the text pattern parameter, and Clone and Equals
 * pass the work down to that list's own Clone and Equals whenever it is set.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	/// <summary>
    /// [AppReqExtStartJob/Parameter/JimonPattern]文字パターンの値を取得
    /// </summary> 
	public class JimonPattern
	{
		/// <summary>
		/// JimonPatternValueListフィールド
        /// </summary> 		
		private JimonPatternValueList m_JimonPatternValueList;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JimonPattern()
		{
			// A null list means the pattern is absent; Clone and Equals both test for this before
			// touching the list.
			this.m_JimonPatternValueList = null;
			
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public JimonPattern Clone()
		{
			JimonPattern _Value = new JimonPattern();
			// Without this check a pattern with no list would throw NullReferenceException when
			// cloned; the copy instead keeps the null from its constructor.
			if (this.m_JimonPatternValueList != null)
			{
				_Value.JimonPatternValueList = m_JimonPatternValueList.Clone();
			}
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(JimonPattern obj)
		{
			if (obj != null)
			{
				// Presence must match first: a list on one side only is unequal, and two absent
				// lists are equal.
				if ((this.m_JimonPatternValueList == null && obj.JimonPatternValueList != null) || (this.m_JimonPatternValueList != null && obj.JimonPatternValueList == null)) {
					return false;
				}
				if (this.m_JimonPatternValueList != null && obj.JimonPatternValueList != null) {
					if (!obj.JimonPatternValueList.Equals(this.m_JimonPatternValueList)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// JimonPatternValueListプロパティ
        /// </summary> 		
		public JimonPatternValueList JimonPatternValueList
		{
			get { return m_JimonPatternValueList ; }
			set { m_JimonPatternValueList = value; }
		}
	}
}
