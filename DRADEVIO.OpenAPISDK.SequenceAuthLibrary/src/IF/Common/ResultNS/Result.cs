/*
 * Carries a result string together with an optional ErrorInfo object, and supports copying and
 * comparison that treat a missing ErrorInfo as its own state. Clone and Equals both handle the two
 * fields in turn, using ErrorInfo's own Clone and Equals for the nested object.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS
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
        /// ResultInfo is shared as a string reference, while ErrorInfo is replaced by whatever
        /// ErrorInfo.Clone returns. When the source has no ErrorInfo, the copy keeps its
        /// constructor default of null.
        /// </summary>
        public Result Clone()
        {
            Result newObj = new Result();
            newObj.ResultInfo = m_ResultInfo;
            if (m_ErrorInfo != null)
            {
                newObj.ErrorInfo = m_ErrorInfo.Clone();
            }
            return newObj;
        }

        /// <summary>
        /// Returns false for a null argument, then compares ResultInfo ordinally and requires
        /// ErrorInfo to be null on both sides or judged equal by ErrorInfo.Equals.
        /// </summary>
        public bool Equals(Result obj)
        {
            if (obj != null)
            {
                if ((m_ResultInfo == null && obj.ResultInfo != null)
                || (m_ResultInfo != null && obj.ResultInfo == null))
                {
                    return false;
                }
                else if (m_ResultInfo != null && obj.ResultInfo != null && !obj.ResultInfo.Equals(m_ResultInfo))
                {
                    return false;
                }
                if ((m_ErrorInfo == null && obj.ErrorInfo != null)
                || (m_ErrorInfo != null && obj.ErrorInfo == null))
                {
                    return false;
                }
                else if (m_ErrorInfo != null && obj.ErrorInfo != null && !obj.ErrorInfo.Equals(m_ErrorInfo))
                {
                    return false;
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
