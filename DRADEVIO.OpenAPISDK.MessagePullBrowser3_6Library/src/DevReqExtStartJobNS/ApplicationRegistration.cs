using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtStartJobNS
{
    /// <summary>
    /// This represents the entity for APPLICATION REGISTRATION.
    /// </summary>
    public class ApplicationRegistration
    {

        #region private member variables

        private string m_Node;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public ApplicationRegistration()
        {
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned ApplicationRegistration object.</returns>
        public ApplicationRegistration Clone()
        {
            // Node is a string, so sharing the reference still yields an independent copy.
            ApplicationRegistration o = new ApplicationRegistration();
            o.Node = m_Node;
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // This is an overload of Equals, not an override, and it only applies when the
            // argument is typed ApplicationRegistration.
            if (obj != null)
            {
                // Null and non-null Node are unequal. Two null Nodes are equal.
                if ((null == m_Node && null != obj.Node) || (null != m_Node && null == obj.Node)) return false;
                // The comparison is ordinal and case-sensitive.
                if ((null != m_Node && null != obj.Node) && (!obj.Node.Equals(m_Node))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties

        /// <summary>
        /// Property <see cref="Node"/>
        /// </summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }

        #endregion

    }

}
