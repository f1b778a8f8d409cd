/*
 * Reports an outcome as a ResultInfo string plus an optional ErrorInfo holding a code and
 * description. Clone copies the nested error through ErrorInfo.Clone, and Equals compares it
 * through ErrorInfo.Equals. Both operations therefore reach every string in the result.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS
{
    public class Result
    {
        private string m_ResultInfo;
        private ErrorInfo m_ErrorInfo;

        public Result()
        {
            m_ErrorInfo = null;
        }

        /// <summary>
        /// The string is shared as it is immutable; the error is copied only when present, so a
        /// result without one clones to a result without one.
        /// </summary>
        public Result Clone()
        {
            Result newResult = new Result();

            newResult.ResultInfo = m_ResultInfo;
            if (m_ErrorInfo != null)
                newResult.ErrorInfo = m_ErrorInfo.Clone();

            return newResult;
        }

        /// <summary>
        /// ResultInfo is compared first, ordinally and case-sensitively, then the error; a null
        /// argument returns false.
        /// </summary>
        public bool Equals(Result obj)
        {
            if (obj != null)
            {
                if ((m_ResultInfo == null && obj.ResultInfo != null) || (m_ResultInfo != null && obj.ResultInfo == null))
                {
                    return false;
                }
                else if (m_ResultInfo != null && obj.ResultInfo != null)
                {
                    if (!obj.ResultInfo.Equals(m_ResultInfo))
                    {
                        return false;
                    }
                }

                // Both null matches, but a result with an ErrorInfo whose fields are all null
                // still differs from one with no ErrorInfo at all.
                if ((m_ErrorInfo == null && obj.ErrorInfo != null) || (m_ErrorInfo != null && obj.ErrorInfo == null))
                {
                    return false;
                }
                else if (m_ErrorInfo != null && obj.ErrorInfo != null)
                {
                    if (!obj.ErrorInfo.Equals(m_ErrorInfo))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string ResultInfo
        {
            get
            {
                return m_ResultInfo;
            }
            set
            {
                m_ResultInfo = value;
            }
        }

        public ErrorInfo ErrorInfo
        {
            get
            {
                return m_ErrorInfo;
            }
            set
            {
                m_ErrorInfo = value;
            }
        }
    }
}
