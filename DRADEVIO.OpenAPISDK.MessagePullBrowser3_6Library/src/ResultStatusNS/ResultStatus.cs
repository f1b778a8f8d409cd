/*
 * Models a result status with ResultStatusInfo and DriverJobID strings and an optional ErrorInfo,
 * and inherits XML handling from DataModelsBase. XmlSerialize and XmlDeserialize forward to the
 * base class, the latter casting the returned object to ResultStatus. Clone copies the strings and
 * clones ErrorInfo when set; Equals compares the three fields in that order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.ResultStatusNS
{
	/// <summary>
    /// [ResultStatus]ResultStatusのデータクラス
    /// </summary> 
	public class ResultStatus : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		/// <summary>
		/// ResultStatusInfoフィールド
        /// </summary> 		
		private string m_ResultStatusInfo;
		
		/// <summary>
		/// DriverJobIDフィールド
        /// </summary> 		
		private string m_DriverJobID;

        /// <summary>
        /// Null means no ErrorInfo has been set; Clone and Equals both check for this.
        /// </summary>
        private ErrorInfo m_ErrorInfo;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ResultStatus()
		{
            this.m_ErrorInfo = null;
		}
		
		/// <summary>
		/// XMLにシリアライズ
		/// </summary>
		/// <returns>シリアライズしたXMLの文字列</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// XMLからデシリアライズ
		/// </summary>
		/// <returns>ResultStatusクラス</returns>
		public ResultStatus XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns an object of another type;
			// a null result passes through as null.
			return (ResultStatus) base.XmlDeserialize(s);
		}

        /// <summary>
		/// 値を複写したインスタンスを新規生成
		/// </summary>
		/// <returns>複写インスタンス</returns>
		public ResultStatus Clone()
		{
			ResultStatus _Value = new ResultStatus();
			// The two strings are shared by reference, which is enough as strings are immutable.
			_Value.ResultStatusInfo = m_ResultStatusInfo;
			_Value.DriverJobID = m_DriverJobID;
            // ErrorInfo is cloned only when set, leaving the copy's null from the constructor
            // otherwise.
            if (this.m_ErrorInfo != null)
			{
				_Value.ErrorInfo = m_ErrorInfo.Clone();
			}
			
			return _Value;
		}
		
		/// <summary>
		/// インスタンスの値が等しいかどうか調査
		/// </summary>
		/// <param name="obj">調査を行うインスタンス</param>
		/// <returns>true：等しい、false：等しくない</returns>
		public bool Equals(ResultStatus obj)
		{
			// Equals(ResultStatus) takes a ResultStatus, so it is a separate overload from any
			// Equals(object) inherited from DataModelsBase.
			if (null != obj)
			{
				if ((this.m_ResultStatusInfo == null && obj.ResultStatusInfo != null) || (this.m_ResultStatusInfo != null && obj.ResultStatusInfo == null)) {
					return false;
				}
				if (this.m_ResultStatusInfo != null && obj.ResultStatusInfo != null) {
					if (!obj.ResultStatusInfo.Equals(this.m_ResultStatusInfo)) {
						return false;
					}
				}
				// DriverJobID is reached only when ResultStatusInfo matched; each field uses
				// null-aware ordinal comparison.
				if ((this.m_DriverJobID == null && obj.DriverJobID != null) || (this.m_DriverJobID != null && obj.DriverJobID == null)) {
					return false;
				}
				if (this.m_DriverJobID != null && obj.DriverJobID != null) {
					if (!obj.DriverJobID.Equals(this.m_DriverJobID)) {
						return false;
					}
				}
				if ((this.m_ErrorInfo == null && obj.ErrorInfo != null) || (this.m_ErrorInfo != null && obj.ErrorInfo == null)) {
					return false;
				}
				if (this.m_ErrorInfo != null && obj.ErrorInfo != null) {
					// ErrorInfo's own Equals decides the final comparison when both sides have
					// one.
					if (!obj.ErrorInfo.Equals(this.m_ErrorInfo)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// ResultStatusInfoプロパティ
        /// </summary> 		
		public string ResultStatusInfo
		{
			get { return m_ResultStatusInfo ; }
			set { m_ResultStatusInfo = value; }
		}
		
		/// <summary>
		/// DriverJobIDプロパティ
        /// </summary> 		
		public string DriverJobID
		{
			get { return m_DriverJobID ; }
			set { m_DriverJobID = value; }
		}

        /// <summary>
        /// ErrorInfoプロパティ
        /// </summary> 		
        public ErrorInfo ErrorInfo
        {
            get { return m_ErrorInfo; }
            set { m_ErrorInfo = value; }
        }
	}
}
