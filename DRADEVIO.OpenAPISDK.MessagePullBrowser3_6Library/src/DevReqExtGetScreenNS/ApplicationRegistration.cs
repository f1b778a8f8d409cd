using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetScreenNS
{
    /// <summary>
    /// Application registration information
    /// </summary>
    /// <remarks>Application registration information
    /// 
    ///</remarks>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Node is stored without any check. The documented range is not enforced here.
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
            // The clone shares the immutable Node string, so both objects can be changed
            // independently afterwards.
            ApplicationRegistration retApplicationRegistration = new ApplicationRegistration();
            retApplicationRegistration.Node = this.m_Node;
            return retApplicationRegistration;
        }

        /// <summary>
        /// Confirms that the data is the same as the reference.
        /// </summary>
        /// <param name="obj">ApplicationRegistration</param>
        /// <returns>Result of equality judgement of this object and an object</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Comparing with null always gives false.
            if (obj != null)
            {
                // Two unset Nodes are equal. An unset Node never equals a set one.
                if (m_Node == null && obj.Node != null || m_Node != null && obj.Node == null)
                {
                    return false;
                }
                // This uses ordinal, case-sensitive string equality. Hex text such as "4AB" and
                // "4ab" therefore compares unequal.
                if (m_Node != null && obj.Node != null && !obj.Node.Equals(m_Node))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unique number allocation (hexadecimal number 0x400?0x9ff) required when the Add-in contents are displayed on the operation panel of device.
        /// </summary>
        /// <remarks>Necessary parameter; Setter/getter available.</remarks>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }
}
