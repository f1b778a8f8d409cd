using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// This represents the entity for PAPERFOLD Mode.
    /// </summary>
    public class PaperfoldMode
    {

        #region private member variables

        private string m_Value;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public PaperfoldMode()
        {
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned PaperfoldMode object.</returns>
        public PaperfoldMode Clone()
        {
            // Value is a string, so copying the reference leaves no shared mutable state.
            PaperfoldMode o = new PaperfoldMode();
            o.Value = m_Value;
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(PaperfoldMode obj)
        {
            // This is an overload of Equals, not an override. It is only used when the argument is
            // typed PaperfoldMode.
            if (obj != null)
            {
                // Null matches only null. An empty string is treated as a value.
                if ((null == m_Value && null != obj.Value) || (null != m_Value && null == obj.Value)) return false;
                // The comparison is ordinal and case-sensitive, so letter case matters.
                if ((null != m_Value && null != obj.Value) && (!obj.Value.Equals(m_Value))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties

        /// <summary>
        /// Property <see cref="Value"/>
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion

    }

}
