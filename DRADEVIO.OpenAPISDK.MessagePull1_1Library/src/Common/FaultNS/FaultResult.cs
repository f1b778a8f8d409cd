/*
 * Stores four strings, ResultInfo, FaultRequest, ErrorDetails and ErrorDescription, grouped as one
 * fault result. Clone produces a separate instance holding the same four values. Equals decides
 * sameness field by field and stops at the first mismatch. Neither method interprets the strings,
 * so any content is kept and compared exactly as given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FaultNS
{
    public class FaultResult
    {
        /// <summary>
        /// All four fields default to null and the constructor sets nothing, so two newly created
        /// instances compare equal.
        /// </summary>
        private string m_ResultInfo;
        private string m_FaultRequest;
        private string m_ErrorDetails;
        private string m_ErrorDescription;

        //Constructor
        public FaultResult() {
        }

        //Clone
        public FaultResult Clone() {
            // Each value is copied through its setter, and because the setters only assign, this
            // matches copying the fields directly.
            FaultResult ret = new FaultResult();
            ret.ResultInfo = this.m_ResultInfo;
            ret.FaultRequest = this.m_FaultRequest;
            ret.ErrorDetails = this.m_ErrorDetails;
            ret.ErrorDescription = this.m_ErrorDescription;
            return ret;
        }//Clone

        // Equals
        public Boolean Equals(FaultResult obj) {
            // A null argument returns false. Each field pair passes only when both values are null
            // or both hold ordinally equal text. For example, a null ResultInfo here against any
            // non-null text in obj fails the first check of that pair, before any string
            // comparison runs. The same two checks then repeat for FaultRequest, ErrorDetails and
            // ErrorDescription in that order.
            if (obj != null) {
                //ResultInfo
                if ((m_ResultInfo == null && obj.ResultInfo != null) || 
                    (m_ResultInfo != null && obj.ResultInfo == null)) {
                    return false;
                }
                if ((m_ResultInfo != null && obj.ResultInfo != null) &&
                    (!obj.ResultInfo.Equals(m_ResultInfo))) {
                    return false;
                }
                //FaultRequest
                if ((m_FaultRequest == null && obj.FaultRequest != null) ||
                    (m_FaultRequest != null && obj.FaultRequest == null)) {
                    return false;
                }
                if ((m_FaultRequest != null && obj.FaultRequest != null) &&
                    (!obj.FaultRequest.Equals(m_FaultRequest))) {
                    return false;
                }
                //ErrorDetails
                if ((m_ErrorDetails == null && obj.ErrorDetails != null) ||
                    (m_ErrorDetails != null && obj.ErrorDetails == null)) {
                    return false;
                }
                if ((m_ErrorDetails != null && obj.ErrorDetails != null) &&
                    (!obj.ErrorDetails.Equals(m_ErrorDetails))) {
                    return false;
                }
                //ErrorDescription
                if ((m_ErrorDescription == null && obj.ErrorDescription != null) ||
                    (m_ErrorDescription != null && obj.ErrorDescription == null)) {
                    return false;
                }
                if ((m_ErrorDescription != null && obj.ErrorDescription != null) &&
                    (!obj.ErrorDescription.Equals(m_ErrorDescription))) {
                    return false;
                }
                return true;
            }
            return false;
        }

#region Public Properties(1)
        public string ResultInfo {
            set { m_ResultInfo = value; }
            get { return m_ResultInfo; }
        }

        public string FaultRequest {
            set { m_FaultRequest = value; }
            get { return m_FaultRequest; }
        }

        public string ErrorDetails {
            set { m_ErrorDetails = value; }
            get { return m_ErrorDetails; }
        }

        public string ErrorDescription {
            set { m_ErrorDescription = value; }
            get { return m_ErrorDescription; }
        }

#endregion Public Properties

    }
}
