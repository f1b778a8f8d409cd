/*
 * Models the outcome of a call as a ResultInfo string plus an optional ErrorInfo child. Clone
 * copies the string and deep-copies the child through its own Clone. Equals checks ResultInfo
 * first and then ErrorInfo, returning false at the first difference. A result without error
 * information therefore differs from one that carries any ErrorInfo.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS
{
    /// <summary>
    /// Result
    /// </summary>
    public class Result
    {
        #region Private Fields

        /// <summary>
        /// ResultInfo starts null; ErrorInfo is set null by the constructor and changes only
        /// through its property, which keeps the given reference.
        /// </summary>
        private string m_ResultInfo;
        private ErrorInfo m_ErrorInfo;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// Result constructor
        /// </summary>
        public Result()
        {
            m_ErrorInfo = null;

        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the Result instance</returns>
        public Result Clone()
        {
            Result result = new Result();

            // Strings are immutable, so copying the reference is enough.
            result.ResultInfo = m_ResultInfo;
            if (m_ErrorInfo != null)
            {
                // The error detail is cloned so the copy and the original do not share it.
                result.ErrorInfo = m_ErrorInfo.Clone();
            }
            return result;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Result obj)
        {
            if (obj != null)
            {
                // A null on one side only fails; both null moves on to ErrorInfo.
                if ((m_ResultInfo == null && obj.ResultInfo != null) || (m_ResultInfo != null && obj.ResultInfo == null))
                {
                    return false;
                }
                if (m_ResultInfo != null && obj.ResultInfo != null)
                {
                    if (!obj.ResultInfo.Equals(m_ResultInfo))
                    {
                        return false;
                    }
                }
                if ((m_ErrorInfo == null && obj.ErrorInfo != null) || (m_ErrorInfo != null && obj.ErrorInfo == null))
                {
                    return false;
                }
                if (m_ErrorInfo != null && obj.ErrorInfo != null)
                {
                    // When both sides have error information, ErrorInfo's own Equals decides.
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
        #endregion

        #region Property

        /// <summary>
        /// ResultInfo property
        /// </summary>
        public string ResultInfo
        {
            get { return m_ResultInfo; }
            set { m_ResultInfo = value; }
        }
        /// <summary>
        /// ErrorInfo property
        /// </summary>
        public ErrorInfo ErrorInfo
        {
            get { return m_ErrorInfo; }
            set { m_ErrorInfo = value; }
        }
        #endregion
    }
}
