/*
 * Wraps an array of authentication devices so that it serializes to XML as repeated
 * AuthenticationDevice elements with a computed ArraySize, and it adds and removes entries by
 * rebuilding the array. Add and RemoveAt never change the array in place: each builds a new array,
 * fills it with clones of the remaining elements and replaces the field. As a result, element
 * objects a caller held before the call are no longer the ones in the list. A null array and an
 * empty array both report an ArraySize of "0", but Equals treats them as different.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceInfoNS
{
    /// <summary>
    /// This represents the entity for AUTHENTICATIONDEVICELIST.
    /// </summary>
    public class AuthenticationDeviceList
    {

        #region private member variables

        private MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] m_AuthenticationDevice;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public AuthenticationDeviceList()
        {
            m_AuthenticationDevice = null;
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned AuthenticationDeviceList object.</returns>
        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList o = new AuthenticationDeviceList();
            if (m_AuthenticationDevice != null)
            {
                // The copy keeps the source length, and null entries stay null at the same index
                // because only non-null entries are cloned.
                o.AuthenticationDevice = new MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length];
                for (int n = 0; n < m_AuthenticationDevice.Length; n++)
                {
                    if (m_AuthenticationDevice[n] != null)
                    {
                        o.AuthenticationDevice[n] = m_AuthenticationDevice[n].Clone();
                    }
                }
            }
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(AuthenticationDeviceList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array equals only another null array. Two arrays must have the same
                    // length and match index by index, with nulls allowed only where both sides
                    // have null.
                    if ((m_AuthenticationDevice == null && obj.AuthenticationDevice != null) || (m_AuthenticationDevice != null && obj.AuthenticationDevice == null)) return false;
                    if (m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
                    {
                        if (m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length) return false;
                        for (int n = 0; n < m_AuthenticationDevice.Length; n++)
                        {
                            if ((null == m_AuthenticationDevice[n] && null != obj.AuthenticationDevice[n]) || (null != m_AuthenticationDevice[n] && null == obj.AuthenticationDevice[n])) return false;
                            if ((null != m_AuthenticationDevice[n] && null != obj.AuthenticationDevice[n]) && (!obj.AuthenticationDevice[n].Equals(m_AuthenticationDevice[n]))) return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Add the value to an array.
        /// </summary>
        /// <param name="target">Value to add.</param>
        /// <returns>The length of the array.</returns>
        public int Add(MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice target)
        {
            if (m_AuthenticationDevice == null)
            {
                // Starting from an empty array lets a first add follow the same path as any later
                // one.
                m_AuthenticationDevice = new MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[0];
            }
            // For example, with two devices the new array has length 3, clones fill indexes 0 and
            // 1, the target's clone goes to index 2, and the method returns 2. Clone is called on
            // the target, so a null target throws NullReferenceException.
            MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] list = new MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length + 1];

            for (int n = 0; n < m_AuthenticationDevice.Length; n++)
            {
                if (m_AuthenticationDevice[n] != null)
                {
                    list[n] = m_AuthenticationDevice[n].Clone();
                }
            }

            list[m_AuthenticationDevice.Length] = target.Clone();
            m_AuthenticationDevice = list;

            // The return value is the index of the appended element, not the count, so the first
            // add to an empty list returns 0.
            return m_AuthenticationDevice.Length - 1;
        }

        /// <summary>
        /// Delete the value from an array.
        /// </summary>
        /// <param name="target">Value to remove.</param>
        public void RemoveAt(int target)
        {
            // A null array or an out-of-range index leaves the list unchanged and raises no error.
            if (m_AuthenticationDevice == null) return;
            if (target < 0 || target >= m_AuthenticationDevice.Length) return;

            // idx is the write position and falls one behind n once the removed index has been
            // passed. For example, removing index 1 from three devices copies n=0 to 0 and n=2 to
            // 1. Removing the only device leaves an empty array, not null.
            int idx = 0;
            MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] list = new MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length - 1];
            for (int n = 0; n < m_AuthenticationDevice.Length; n++)
            {
                if (target != n)
                {
                    if (m_AuthenticationDevice[n] != null && idx < list.Length)
                    {
                        list[idx] = m_AuthenticationDevice[n].Clone();
                    }
                    idx++;
                }
            }
            m_AuthenticationDevice = list;
        }

        #endregion Utility methods

        #region properties

        /// <summary>
        /// Property <see cref="ArraySize"/>
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The value is computed from the array on every read, so it always matches the
                // current length.
                if (m_AuthenticationDevice == null)
                {
                    return "0";
                }
                else
                {
                    return m_AuthenticationDevice.Length.ToString();
                }
            }
            // XmlSerializer writes only public properties that have both accessors, so the empty
            // setter lets the count appear in the XML; a value read back from XML is discarded.
            set { }
        }
        /// <summary>
        /// Property <see cref="AuthenticationDevice"/>
        /// </summary>
        [XmlElement("AuthenticationDevice")]
        public MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice
        {
            // Returns the field itself rather than a copy, so changes a caller makes to its
            // entries act on this list directly and bypass the cloning that Add and RemoveAt do.
            get { return m_AuthenticationDevice; }
            set { m_AuthenticationDevice = value; }
        }

        #endregion

    }

}
