/*
 * Holds one optional string for the folding position details, with a copy method and a comparison
 * that treats two instances as equal when both strings are null or identical.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
		/// FoldingPositionDetails
		/// </summary>
		public class PaperfoldValue
    {
        #region Private Fields

        /// <summary>
        /// Null until set; any string is stored as is.
        /// </summary>
        private string m_Value ;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// PaperfoldValue constructor
        /// </summary>
        public PaperfoldValue()
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the PaperfoldValue instance</returns>
        public PaperfoldValue Clone()
        {
            PaperfoldValue paperfoldValue = new PaperfoldValue();

            // Copying the reference is enough because strings are immutable.
            paperfoldValue.Value = m_Value;
            return paperfoldValue;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(PaperfoldValue obj)
        {
            if (obj != null)
            {
                // If only one side is null the objects differ; both null falls through to true.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    // Ordinal, case-sensitive comparison.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // A null argument is never equal.
                return false;
            }
        }
        #endregion

        #region Property

        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
    }
}
