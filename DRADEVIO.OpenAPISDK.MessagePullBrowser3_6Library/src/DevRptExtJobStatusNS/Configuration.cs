using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// This represents the entity for CONFIGURATION.
    /// </summary>
    public class Configuration
    {

        #region private member variables

        private string m_Status;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public Configuration()
        {
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned Configuration object.</returns>
        public Configuration Clone()
        {
            // Strings are immutable, so copying the reference is a full copy of Status.
            Configuration o = new Configuration();
            o.Status = m_Status;
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(Configuration obj)
        {
            // This is an overload of Equals, not an override, so collections and object.Equals
            // ignore it.
            if (obj != null)
            {
                // A null Status equals only a null Status. An empty string and null are different
                // values.
                if ((null == m_Status && null != obj.Status) || (null != m_Status && null == obj.Status)) return false;
                // string.Equals compares ordinally and case-sensitively, so "Idle" and "idle"
                // differ.
                if ((null != m_Status && null != obj.Status) && (!obj.Status.Equals(m_Status))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties

        /// <summary>Property <see cref="Status"/>.</summary>
        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        #endregion

    }

}
