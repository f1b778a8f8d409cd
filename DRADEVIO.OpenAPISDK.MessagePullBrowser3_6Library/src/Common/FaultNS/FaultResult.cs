/*
 * Holds four optional strings describing a fault result. Clone copies them into a new instance.
 * Equals compares them pairwise in a fixed order: ResultInfo, FaultRequest, ErrorDetails,
 * ErrorDescription. Null counts as a distinct value that matches only another null, and the
 * setters store values unchecked.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FaultNS
{
    /// <summary>
    /// FaultResultの説明</summary>
    public class FaultResult
    {
        /// <summary>
        /// 情報表示言語 </summary>
        private string m_ResultInfo;

        /// <summary>
        /// 異常結果の要求／戻りエラー詳細を確認するのに利用する </summary>
        private string m_FaultRequest;

        /// <summary>
        /// エラー説明の詳細 </summary>
        private string m_ErrorDetails;

        /// <summary>
        /// エラー説明 </summary>
        private string m_ErrorDescription;

        /// <summary>
        /// コンストラクター </summary>
        public FaultResult()
        {
        }

        /// <summary>
        /// 複製 </summary>
        /// <returns>FaultResultを複製する</returns>
        public FaultResult Clone()
        {
            FaultResult tmp = new FaultResult();
            // All four members are strings, so copying the references gives a copy in full; there
            // is no nested object to clone.
            tmp.ResultInfo = this.m_ResultInfo;
            tmp.FaultRequest = this.m_FaultRequest;
            tmp.ErrorDetails = this.m_ErrorDetails;
            tmp.ErrorDescription = this.m_ErrorDescription;

            return tmp;
        }

        /// <summary>
        /// Euqal メソッド</summary>
        /// <param name="obj">等しいかどうか確認される</param>
        /// <returns>結果</returns>
        public bool Equals(FaultResult obj)
        {
            // A null argument skips every check and yields false.
            if (obj != null)
            {
                // Each of the four fields uses the same two-step test: first a null mismatch, then
                // unequal non-null strings. The first field that fails ends the method.
                if ((this.m_ResultInfo == null && obj.ResultInfo != null) || (this.m_ResultInfo != null && obj.ResultInfo == null))
                {
                    return false;
                }
                else if (this.m_ResultInfo != null && obj.ResultInfo != null && !obj.ResultInfo.Equals(this.m_ResultInfo))
                {
                    return false;
                }

                // Example: if ResultInfo matches but FaultRequest is "a" here and null there, the
                // method returns false here and ErrorDetails is never examined.
                if ((this.m_FaultRequest == null && obj.FaultRequest != null) || (this.m_FaultRequest != null && obj.FaultRequest == null))
                {
                    return false;
                }
                else if (this.m_FaultRequest != null && obj.FaultRequest != null && !obj.FaultRequest.Equals(this.m_FaultRequest))
                {
                    return false;
                }

                // ErrorDetails and ErrorDescription are compared ordinally, so a difference only
                // in letter case or trailing spaces makes two results unequal.
                if ((this.m_ErrorDetails == null && obj.ErrorDetails != null) || (this.m_ErrorDetails != null && obj.ErrorDetails == null))
                {
                    return false;
                }
                else if (this.m_ErrorDetails != null && obj.ErrorDetails != null && !obj.ErrorDetails.Equals(this.m_ErrorDetails))
                {
                    return false;
                }

                if ((this.m_ErrorDescription == null && obj.ErrorDescription != null) || (this.m_ErrorDescription != null && obj.ErrorDescription == null))
                {
                    return false;
                }
                else if (this.m_ErrorDescription != null && obj.ErrorDescription != null && !obj.ErrorDescription.Equals(this.m_ErrorDescription))
                {
                    return false;
                }

                // All four fields are null on both sides or hold equal strings.
                return true;
            }

            // A null argument is never considered equal.
            return false;
        }

        /// <summary>
        /// Gets or sets 情報表示言語 </summary>
        public string ResultInfo
        {
            set
            {
                this.m_ResultInfo = value;
            }

            get
            {
                return this.m_ResultInfo;
            }
        }

        /// <summary>
        /// Gets or sets 異常結果の要求／戻りエラー詳細を確認するのに利用する </summary>
        public string FaultRequest
        {
            set
            {
                this.m_FaultRequest = value;
            }

            get
            {
                return this.m_FaultRequest;
            }
        }

        /// <summary>
        /// Gets or sets エラー説明の詳細 </summary>
        public string ErrorDetails
        {
            set
            {
                this.m_ErrorDetails = value;
            }

            get
            {
                return this.m_ErrorDetails;
            }
        }

        /// <summary>
        /// Gets or sets エラー説明 </summary>
        public string ErrorDescription
        {
            set
            {
                this.m_ErrorDescription = value;
            }

            get
            {
                return this.m_ErrorDescription;
            }
        }
    }
}
