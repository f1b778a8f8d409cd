using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConfirmStartJobNS
{
    /// <summary>
    /// This represents the entity for DEVICE INFORMATION.
    /// </summary>
    public class DeviceInformation
    {

        #region private member variables

        private string m_DeviceID;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public DeviceInformation()
        {
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned DeviceInformation object.</returns>
        public DeviceInformation Clone()
        {
            // Copying the string reference gives an independent copy, because strings are
            // immutable.
            DeviceInformation o = new DeviceInformation();
            o.DeviceID = m_DeviceID;
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(DeviceInformation obj)
        {
            // This is an overload of Equals, not an override, and it applies only with a
            // DeviceInformation-typed argument.
            if (obj != null)
            {
                // A null DeviceID equals only another null DeviceID.
                if ((null == m_DeviceID && null != obj.DeviceID) || (null != m_DeviceID && null == obj.DeviceID)) return false;
                // IDs are compared ordinally and case-sensitively, so "ab1" and "AB1" are
                // different devices.
                if ((null != m_DeviceID && null != obj.DeviceID) && (!obj.DeviceID.Equals(m_DeviceID))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties


        /// <summary>
        /// Property <see cref="DeviceID"/>
        /// </summary>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }

        #endregion

    }

}
