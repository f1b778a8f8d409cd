/*
 * Holds a growable array of AuthenticationDevice items that XmlSerializer maps to repeated
 * AuthenticationDevice elements without a wrapper. Add and RemoveAt never resize in place: each
 * builds a new array of the changed length, cloning the surviving items on the way, so objects a
 * caller held from the old array no longer belong to the list. Clone and Equals walk the array
 * item by item, delegating to each item's own Clone and Equals. The array stays null until the
 * first Add or an assignment through the property.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtGetDeviceInfoNS
{
    public class AuthenticationDeviceList
    {
        private AuthenticationDevice[] m_AuthenticationDevice;

        public AuthenticationDeviceList()
        {
            m_AuthenticationDevice = null;
        }

        /// <summary>
        /// Builds a deep copy: the new array matches the old length and keeps null slots null,
        /// while each non-null item is replaced by its Clone.
        /// </summary>
        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList ret = new AuthenticationDeviceList();
            if (m_AuthenticationDevice != null)
            {
                ret.AuthenticationDevice = new AuthenticationDevice[m_AuthenticationDevice.Length];
                for (int i = 0; i < m_AuthenticationDevice.Length; i++)
                {
                    if (m_AuthenticationDevice[i] != null)
                    {
                        ret.AuthenticationDevice[i] = m_AuthenticationDevice[i].Clone();
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Lists are equal when both arrays are null, or both have the same length and matching
        /// items at each index; a null array and an empty one count as different, so a list emptied
        /// by RemoveAt (length 0) does not equal a fresh one (null).
        /// </summary>
        public bool Equals(AuthenticationDeviceList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_AuthenticationDevice == null && obj.AuthenticationDevice != null ||
                        m_AuthenticationDevice != null && obj.AuthenticationDevice == null)
                    {
                        return false;
                    }
                    if (m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
                    {
                        // Length is checked first so the index loop below can read obj's array
                        // without going out of range.
                        if (m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_AuthenticationDevice.Length; i++)
                        {
                            if (m_AuthenticationDevice[i] == null && obj.AuthenticationDevice[i] != null ||
                                m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] == null)
                            {
                                return false;
                            }
                            if (m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] != null)
                            {
                                if (!obj.AuthenticationDevice[i].Equals(m_AuthenticationDevice[i]))
                                {
                                    return false;
                                }
                            }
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
        /// Returns the new item's index: with two items the new array has length 3, target lands at
        /// index 2 and 2 is returned, while a null array is first treated as empty so the first Add
        /// returns 0. target is stored as its Clone, so later changes to the caller's object do not
        /// reach the list, and it must not be null because Clone is called on it.
        /// </summary>
        public int Add(AuthenticationDevice target)
        {
            if (m_AuthenticationDevice == null)
            {
                m_AuthenticationDevice = new AuthenticationDevice[0];
            }
            AuthenticationDevice[] tmp = new AuthenticationDevice[m_AuthenticationDevice.Length + 1];
            for (int i = 0; i < m_AuthenticationDevice.Length; i++)
            {
                if (m_AuthenticationDevice[i] != null)
                {
                    tmp[i] = m_AuthenticationDevice[i].Clone();
                }
            }
            tmp[m_AuthenticationDevice.Length] = target.Clone();
            m_AuthenticationDevice = tmp;
            return m_AuthenticationDevice.Length - 1;
        }

        /// <summary>
        /// An index below zero or past the end, or a list never filled, leaves the list unchanged
        /// without error. Example: removing index 1 from three items builds a two-slot array,
        /// copying item 0 to slot 0 and item 2 to slot 1.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_AuthenticationDevice == null)
            {
                return;
            }
            if (target < 0 || target >= m_AuthenticationDevice.Length)
            {
                return;
            }
            int cnt = 0;
            AuthenticationDevice[] tmp = new AuthenticationDevice[m_AuthenticationDevice.Length - 1];
            for (int i = 0; i < m_AuthenticationDevice.Length; i++)
            {
                if (target != i)
                {
                    if (m_AuthenticationDevice[i] != null && cnt < tmp.Length)
                    {
                        tmp[cnt] = m_AuthenticationDevice[i].Clone();
                    }
                    // cnt advances even for null items, so a null slot keeps its place and later
                    // items keep their relative order.
                    cnt++;
                }
            }
            // Removing the only item leaves an empty array, not null.
            m_AuthenticationDevice = tmp;
        }

        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            // Count as decimal text, "0" when the array is null.
            get
            {
                if (m_AuthenticationDevice == null)
                {
                    return "0";
                }
                return m_AuthenticationDevice.Length.ToString();
            }
            // Assignments are discarded; the count always comes from the array itself.
            set { }
        }

        /// <summary>
        /// AuthenticationDevice
        /// </summary>
        [System.Xml.Serialization.XmlElement("AuthenticationDevice")]
        public AuthenticationDevice[] AuthenticationDevice
        {
            // Getter and setter share the array by reference, so edits made through it bypass the
            // cloning that Add and RemoveAt do.
            get { return m_AuthenticationDevice; }
            set { m_AuthenticationDevice = value; }
        }
    }
}
