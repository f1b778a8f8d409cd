using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// Information to identify the Add-in which received the request
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Node is kept as a raw string. No format or range is checked here, and any value,
        /// including null, is accepted.
        /// </summary>
        private string m_Node;
        /// <summary>
        /// Method to generate the object
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ApplicationRegistration</returns>
        public ApplicationRegistration Clone()
        {
            // Only Node is copied. Because strings are immutable, the clone is fully independent.
            ApplicationRegistration retApplicationRegistration = new ApplicationRegistration();
            retApplicationRegistration.Node = this.m_Node;
            return retApplicationRegistration;
        }

        /// <summary>
        /// Confirms that the data is the same as the reference.
        /// </summary>
        /// <param name="obj">ApplicationRegistration</param>
        /// <returns>Result of equality judgment of this object and an object</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument always gives false.
            if (obj != null)
            {
                // Two null Nodes count as equal. One null and one set never match.
                if (m_Node == null && obj.Node != null || m_Node != null && obj.Node == null)
                {
                    return false;
                }
                // This is an ordinal, case-sensitive compare, so "2000A" and "2000a" are different
                // Nodes.
                if (m_Node != null && obj.Node != null && !obj.Node.Equals(m_Node))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Getter/setter for the normal device notification address property
        /// </summary>
        /// <remarks>Setter/getter available</remarks>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }
}
