/*
 * Keeps an array of AuthenticationDevice entries and exposes it as repeated AuthenticationDevice
 * XML elements plus an ArraySize count. Add and RemoveAt rebuild the whole array and clone every
 * surviving entry, so references a caller held to old entries no longer point into the list after
 * either call. Clone and Equals work element by element and allow null slots. The array may be
 * null, which counting and adding treat as empty.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.AuthenticationDeviceNS;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceInfoNS
{
    public class AuthenticationDeviceList
    {
        #region variable

        /// <summary>
        /// Null until the first Add or a set through the property; an array assigned through the
        /// property is stored as is, not copied.
        /// </summary>
        private AuthenticationDevice[] m_AuthenticationDevice;

        #endregion 
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public AuthenticationDeviceList()
        {
            this.m_AuthenticationDevice = null;
        }

        #endregion

        #region method

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone (instance is different)</returns>
        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList cloneInstance = new AuthenticationDeviceList();
            if (m_AuthenticationDevice != null)
            {
                // The copy gets a new array of the same length, so adding to or removing from one
                // list does not change the other's array.
                cloneInstance.AuthenticationDevice = new AuthenticationDevice[m_AuthenticationDevice.Length];
                for (int index = 0; index < m_AuthenticationDevice.Length; ++index)
                {
                    // Null slots stay null in the copy rather than being skipped, so indexes line
                    // up with the source.
                    if (m_AuthenticationDevice[index] != null)
                    {
                        cloneInstance.AuthenticationDevice[index] = m_AuthenticationDevice[index].Clone();
                    }
                }
            }
            return cloneInstance;
        }

        /// <summary>
        /// return true when the specified value has the same value as this instance
        /// </summary>
        /// <param name="obj">object to compare</param>
        /// <returns>true: has the same value, false: doesn't have the same value</returns>
        public bool Equals(AuthenticationDeviceList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and an empty array are not equal here: one side null gives
                    // false even when the other side has no elements.
                    if (this.m_AuthenticationDevice == null && obj.AuthenticationDevice != null ||
                        this.m_AuthenticationDevice != null && obj.AuthenticationDevice == null)
                    {
                        return false;
                    }
                    else if (this.m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
                    {
                        // Lengths must match, and slots are then compared pairwise by index, so
                        // the same devices in a different order give false.
                        if (m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
                        {
                            return false;
                        }

                        int index;
                        for (index = 0; index < m_AuthenticationDevice.Length; ++index)
                        {
                            // A null slot matches only a null slot at the same index; two non-null
                            // devices defer to the device's Equals.
                            if (m_AuthenticationDevice[index] == null && obj.AuthenticationDevice[index] != null ||
                                m_AuthenticationDevice[index] != null && obj.AuthenticationDevice[index] == null)
                            {
                                return false;
                            }
                            else if (m_AuthenticationDevice[index] != null && obj.AuthenticationDevice[index] != null)
                            {
                                if (!obj.AuthenticationDevice[index].Equals(this.m_AuthenticationDevice[index]))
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
        /// added elements
        /// </summary>
        /// <param name="target"></param>
        /// <returns>the number of elements</returns>
        public int Add(AuthenticationDevice target)
        {
            // A null array is treated as empty, so the first Add yields a one-element array and
            // returns 0.
            if (this.m_AuthenticationDevice == null)
            {
                this.m_AuthenticationDevice = new AuthenticationDevice[0];
            }

            AuthenticationDevice[] newArray = new AuthenticationDevice[this.m_AuthenticationDevice.Length + 1];
            for (int index = 0; index < this.m_AuthenticationDevice.Length; ++index)
            {
                if (m_AuthenticationDevice[index] != null)
                {
                    newArray[index] = m_AuthenticationDevice[index].Clone();
                }
            }
            // The target is stored as a clone, so later changes to the caller's object do not
            // reach the list; a null target throws NullReferenceException here, before the array
            // is replaced.
            newArray[this.m_AuthenticationDevice.Length] = target.Clone();
            this.m_AuthenticationDevice = newArray;
            // Returns the index of the new entry, not the count; e.g. adding to a list of 2
            // returns 2 and leaves 3 entries.
            return this.m_AuthenticationDevice.Length - 1;
        }

        /// <summary>
        /// removed elements
        /// </summary>
        /// <param name="target"></param>
        public void RemoveAt(int target)
        {
            // An out-of-range index, including a negative one or any index on a null array,
            // returns with no change and no exception.
            if ((this.m_AuthenticationDevice == null) ||
                (target < 0))
            {
                return;
            }
            if (target >= this.m_AuthenticationDevice.Length)
            {
                return;
            }

            int j = 0;
            // e.g. removing index 1 from [A, B, C] copies A to slot 0 and C to slot 1, giving [A,
            // C].
            AuthenticationDevice[] newArray = new AuthenticationDevice[this.m_AuthenticationDevice.Length - 1];
            for (int i = 0; i < this.m_AuthenticationDevice.Length; ++i)
            {
                if (target != i)
                {
                    // j advances for every kept slot, null or not, so a null entry stays null at
                    // its shifted position.
                    if (m_AuthenticationDevice[i] != null && j < newArray.Length)
                    {
                        newArray[j] = m_AuthenticationDevice[i].Clone();
                    }
                    j++;
                }
            }
            this.m_AuthenticationDevice = newArray;
        }

        #endregion

        #region property

        //<summary>
        //List of Authentication Device
        //</summary>
        public string ArraySize
        {
            get
            {
                // A null array reports "0", the same as an empty one.
                if (m_AuthenticationDevice == null)
                {
                    return "0";
                }
                return m_AuthenticationDevice.Length.ToString();
            }
            // Writes are ignored, so ArraySize always reflects the current array length, whatever
            // a caller or deserialization assigns.
            set { }
        }

        //<summary>
        //AuthenticationDevice
        //</summary>
        [XmlElement("AuthenticationDevice")]
        public AuthenticationDevice[] AuthenticationDevice
        {
            get
            {
                return this.m_AuthenticationDevice;
            }
            set
            {
                this.m_AuthenticationDevice = value;
            }
        }
        #endregion
    }
}
