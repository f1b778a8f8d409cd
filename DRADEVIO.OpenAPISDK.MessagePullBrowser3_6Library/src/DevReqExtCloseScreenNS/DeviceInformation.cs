/*
 * Carries a device identifier string, DeviceID, with Clone producing a separate instance holding
 * the same ID and Equals comparing IDs by value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	/// <summary>
    /// [DevReqExtCloseScreen/Parameter/DeviceInformation]デバイス情報
    /// </summary> 
	public class DeviceInformation
	{
		/// <summary>
		/// DeviceIDフィールド
        /// </summary> 		
		private string m_DeviceID;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DeviceInformation()
		{
		}

		/// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public DeviceInformation Clone()
		{
			DeviceInformation _Value = new DeviceInformation();
			// Only DeviceID needs copying since it is the sole field.
			_Value.DeviceID = this.m_DeviceID;
		
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(DeviceInformation obj)
		{
			// Equals(DeviceInformation) overloads rather than overrides Equals(object), so
			// object-typed comparisons and hash-based collections still use reference identity.
			// IDs that differ only in case are unequal.
			if (obj != null)
			{
				if ((this.m_DeviceID == null && obj.DeviceID != null) || (this.m_DeviceID != null && obj.DeviceID == null)) {
					return false;
				}
				if (this.m_DeviceID != null && obj.DeviceID != null) {
					if (!obj.DeviceID.Equals(this.m_DeviceID)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// DeviceIDプロパティ
        /// </summary> 		
		public string DeviceID
		{
			get { return m_DeviceID ; }
			set { m_DeviceID = value; }
		}
	}
}
