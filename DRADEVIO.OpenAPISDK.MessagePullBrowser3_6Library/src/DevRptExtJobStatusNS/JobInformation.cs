/*
 * Groups a job's basic information and configuration as two nullable children. Clone copies each
 * present child through its own Clone, and Equals compares the two children pairwise. A null child
 * on both sides counts as a match, so two freshly constructed objects are equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// This represents the entity for JOB INFORMATION.
    /// </summary>
    public class JobInformation
    {

        #region private member variables

        private BasicInformation m_BasicInformation;

        private Configuration m_Configuration;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public JobInformation()
        {
            // Both children start empty and stay null until set, which Clone and Equals treat as a
            // valid state.
            m_BasicInformation = null;
            m_Configuration = null;
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned JobInformation object.</returns>
        public JobInformation Clone()
        {
            JobInformation o = new JobInformation();
            // Configuration.Clone copies its Status string into a new Configuration, so the copy
            // and the source share no Configuration object.
            if (m_BasicInformation != null) o.BasicInformation = m_BasicInformation.Clone();
            if (m_Configuration != null) o.Configuration = m_Configuration.Clone();
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(JobInformation obj)
        {
            if (obj != null)
            {
                // Basic information is checked first, and the method returns at the first
                // mismatch. The Configuration comparison comes down to its Status string, compared
                // ordinally, so two statuses differing only in letter case make the objects
                // unequal.
                if ((null == m_BasicInformation && null != obj.BasicInformation) || (null != m_BasicInformation && null == obj.BasicInformation)) return false;
                if ((null != m_BasicInformation && null != obj.BasicInformation) && (!obj.BasicInformation.Equals(m_BasicInformation))) return false;
                if ((null == m_Configuration && null != obj.Configuration) || (null != m_Configuration && null == obj.Configuration)) return false;
                if ((null != m_Configuration && null != obj.Configuration) && (!obj.Configuration.Equals(m_Configuration))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties

        /// <summary>
        /// Property <see cref="BasicInformation"/>
        /// </summary>
        public BasicInformation BasicInformation
        {
            get { return m_BasicInformation; }
            set { m_BasicInformation = value; }
        }
        /// <summary>
        /// Property <see cref="Configuration"/>
        /// </summary>
        public Configuration Configuration
        {
            get { return m_Configuration; }
            set { m_Configuration = value; }
        }

        #endregion

    }

}
