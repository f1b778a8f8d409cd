/*
 * Holds a session ID string, with Clone giving a new Session carrying the same ID and Equals
 * comparing IDs by value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtStartJobNS
{
	/// <summary>
    /// [DevReqExtStartJob/Parameter/Session]セッション確立情報
    /// </summary> 	
	public class Session
	{
        /// <summary>
        /// IDフィールド
        /// </summary> 		
		private string m_ID;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Session()
		{
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public Session Clone()
		{
			Session _Value = new Session();
			// Sharing the immutable ID string is enough for the copy.
			_Value.ID = this.m_ID;
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(Session obj)
		{
			// A null argument gives false; both IDs null give true; otherwise the IDs must be
			// equal ordinal strings.
			if (obj != null)
			{
				if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null)) {
					return false;
				}
				if (this.m_ID != null && obj.ID != null) {
					if (!obj.ID.Equals(this.m_ID)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// IDプロパティ
        /// </summary> 		
		public string ID
		{
			get { return m_ID ; }
			set { m_ID = value; }
		}
	}
}
