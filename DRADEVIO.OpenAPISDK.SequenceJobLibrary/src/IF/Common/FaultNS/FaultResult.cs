/*
 * Holds four strings that describe a fault result, and copies and compares them as values. Clone
 * builds a new instance through the public setters. Equals checks the same four fields one after
 * another. A field added to the class has to be added to both methods, or copies will stop
 * comparing equal. The properties read and write the backing fields with no checks, so any field
 * may be null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FaultNS
{

    #region FaultResult

    /// <summary>
    /// Fault結果情報
    /// </summary>
    public class FaultResult
    {
        #region メンバ宣言
        /// <summary>
        /// ResultInfo
        /// </summary>
        private string m_ResultInfo;
        /// <summary>
        /// FaultRequest
        /// </summary>
        private string m_FaultRequest;
        /// <summary>
        /// ErrorDetails
        /// </summary>
        private string m_ErrorDetails;
        /// <summary>
        /// ErrorDescription
        /// </summary>
        private string m_ErrorDescription;
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaultResult()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns> 自身のディープ・コピー</returns>
        public FaultResult Clone()
        {
            // Assigning the strings gives a full copy: strings are immutable, so sharing the
            // references cannot let a change to the clone reach the original.
            FaultResult clone = new FaultResult();
            clone.ResultInfo = m_ResultInfo;
            clone.FaultRequest = m_FaultRequest;
            clone.ErrorDetails = m_ErrorDetails;
            clone.ErrorDescription = m_ErrorDescription;

            return clone;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj"> 比較対象との差分を確認するインスタンス</param>
        /// <returns>比較結果(true:差分がない、false:差分がある)</returns>
        public bool Equals(FaultResult obj)
        {
            // A null argument is never equal, although two default-constructed instances with all
            // fields null do compare equal to each other.
            if (obj != null)
            {
                // Each field goes through the same two checks. If exactly one side is null, the
                // results differ. If both are non-null, String.Equals is used, which is ordinal
                // and case-sensitive, so "Error" and "error" differ. Both null falls through as a
                // match.
                if ((m_ResultInfo == null) && (obj.ResultInfo != null) ||
                    (m_ResultInfo != null) && (obj.ResultInfo == null))
                {
                    return false;
                }
                else if ((m_ResultInfo != null) && (obj.ResultInfo != null) &&
                         (!obj.ResultInfo.Equals(m_ResultInfo)))
                {
                    return false;
                }
                if ((m_FaultRequest == null) && (obj.FaultRequest != null) ||
                    (m_FaultRequest != null) && (obj.FaultRequest == null))
                {
                    return false;
                }
                else if ((m_FaultRequest != null) && (obj.FaultRequest != null) &&
                         (!obj.FaultRequest.Equals(m_FaultRequest)))
                {
                    return false;
                }
                if ((m_ErrorDetails == null) && (obj.ErrorDetails != null) ||
                    (m_ErrorDetails != null) && (obj.ErrorDetails == null))
                {
                    return false;
                }
                else if ((m_ErrorDetails != null) && (obj.ErrorDetails != null) &&
                         (!obj.ErrorDetails.Equals(m_ErrorDetails)))
                {
                    return false;
                }
                if ((m_ErrorDescription == null) && (obj.ErrorDescription != null) ||
                    (m_ErrorDescription != null) && (obj.ErrorDescription == null))
                {
                    return false;
                }
                else if ((m_ErrorDescription != null) && (obj.ErrorDescription != null) &&
                         (!obj.ErrorDescription.Equals(m_ErrorDescription)))
                {
                    return false;
                }
                // Reached only when all four fields matched. This overload takes FaultResult
                // rather than object, so a call whose argument is typed as object does not reach
                // it.
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region プロパティ定義
        /// <summary>
        /// ResultInfo
        /// </summary>
        public string ResultInfo
        {
            // No validation or copying: the value is stored as given, including null.
            set { m_ResultInfo = value; }
            get { return m_ResultInfo; }
        }

        /// <summary>
        /// FaultRequest
        /// </summary>
        public string FaultRequest
        {
            set { m_FaultRequest = value; }
            get { return m_FaultRequest; }
        }

        /// <summary>
        /// ErrorDetails
        /// </summary>
        public string ErrorDetails
        {
            set { m_ErrorDetails = value; }
            get { return m_ErrorDetails; }
        }

        /// <summary>
        /// ErrorDescription
        /// </summary>
        public string ErrorDescription
        {
            set { m_ErrorDescription = value; }
            get { return m_ErrorDescription; }
        }
        #endregion

    }
    #endregion

}
