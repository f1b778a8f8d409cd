/*
 * Holds the four text fields of a fault result: ResultInfo, the failed request, error details and
 * an error description. Each field starts null and may stay null. Clone copies the four string
 * references into a new instance. Equals compares the same four fields in that order and stops at
 * the first mismatch.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FaultNS
{
    public class FaultResult
    {
        private string m_ResultInfo = null;
        private string m_FaultRequest = null;
        private string m_ErrorDetails = null;
        private string m_ErrorDescription = null;
        public FaultResult()
        {
        }

        /// <summary>
        /// インスタンスを複製します。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public FaultResult Clone()
        {
            FaultResult ret = new FaultResult();
            ret.ResultInfo = this.m_ResultInfo;
            ret.FaultRequest = this.m_FaultRequest;
            ret.ErrorDetails = this.m_ErrorDetails;
            ret.ErrorDescription = this.m_ErrorDescription;
            return ret;
        }
		/// <summary>
		/// 自分と比較する
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>true: 一致, false: 不一致</returns>
		public bool Equals(FaultResult obj)
		{
			// A null argument returns false. For each field, two nulls match, a null against a
			// value does not, and two values are compared with string.Equals, which is ordinal and
			// case-sensitive. This overload does not override object.Equals, so == still compares
			// references.
			if (obj != null)
			{	
				// Example: ResultInfo null here and "OK" on obj returns false at once, without
				// looking at the later fields.
				if ((this.m_ResultInfo == null && obj.ResultInfo != null) || (this.m_ResultInfo != null && obj.ResultInfo == null))
				{
					return false;
				}
				if (this.m_ResultInfo != null && obj.ResultInfo != null)
				{
					if (obj.ResultInfo.Equals(this.m_ResultInfo) == false)
					{
						return false;
					}
				}
				if ((this.m_FaultRequest == null && obj.FaultRequest != null) || (this.m_FaultRequest != null && obj.FaultRequest == null))
				{
					return false;
				}
				if (this.m_FaultRequest != null && obj.FaultRequest != null)
				{
					if (obj.FaultRequest.Equals(this.m_FaultRequest) == false)
					{
						return false;
					}
				}
				if ((this.m_ErrorDetails == null && obj.ErrorDetails != null) || (this.m_ErrorDetails != null && obj.ErrorDetails == null))
				{
					return false;
				}
				if (this.m_ErrorDetails != null && obj.ErrorDetails != null)
				{
					if (obj.ErrorDetails.Equals(this.m_ErrorDetails) == false)
					{
						return false;
					}
				}
				if ((this.m_ErrorDescription == null && obj.ErrorDescription != null) || (this.m_ErrorDescription != null && obj.ErrorDescription == null))
				{
					return false;
				}
				if (this.m_ErrorDescription != null && obj.ErrorDescription != null)
				{
					if (obj.ErrorDescription.Equals(this.m_ErrorDescription) == false)
					{
						return false;
					}
				}
				// Reached only when all four fields matched.
				return true;
			}
			return false;
		}		
		/// <summary>
		/// ResultInfo
		/// </summary>
		public string ResultInfo
        {
			get { return this.m_ResultInfo; }
			set { this.m_ResultInfo = value; }
        }
		/// <summary>
		/// 失敗要求
		/// </summary>
		public string FaultRequest
        {
			get { return this.m_FaultRequest; }
			set { this.m_FaultRequest = value; }
        }
		/// <summary>
		/// エラー詳細
		/// </summary>
		public string ErrorDetails
        {
            get { return this.m_ErrorDetails; }
            set { this.m_ErrorDetails = value; }
        }
		/// <summary>
		/// エラー説明
		/// </summary>
		public string ErrorDescription
        {
            get { return this.m_ErrorDescription; }
            set { this.m_ErrorDescription = value; }
        }
    }
}
