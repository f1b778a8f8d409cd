/*
 * Pairs a ProtocolVersion with an ImplementVersion, both optional, with copying and value
 * comparison over the pair. Clone and Equals handle the protocol part first and the implementation
 * part second, each handing the work to that part's own Clone or Equals.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS
{
    public class OpenAPIVersion
    {
        #region variable

        /// <summary>
        /// Both parts are references that may be null; the setters take any value, null included.
        /// </summary>
        private ProtocolVersion m_ProtocolVersion;
        private ImplementVersion m_ImplementVersion;
        #endregion

        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public OpenAPIVersion()
        {
            // Starting null lets Clone skip a missing part and leave it null in the copy.
            m_ProtocolVersion = null;
            m_ImplementVersion = null;
        }

        #endregion
        #region method

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone (instance is different)</returns>
        public OpenAPIVersion Clone()
        {
            OpenAPIVersion cloneInstance = new OpenAPIVersion();
            if (m_ProtocolVersion != null)
            {
                // The copy gets each part's own Clone result rather than the source object, so
                // replacing a part in one instance never changes the other; how deep that copy
                // goes is up to the part's Clone.
                cloneInstance.ProtocolVersion = m_ProtocolVersion.Clone();
            }
            if (m_ImplementVersion != null)
            {
                cloneInstance.ImplementVersion = m_ImplementVersion.Clone();
            }
            return cloneInstance;
        }

        /// <summary>
        /// return true when the specified value has the same value as this instance
        /// </summary>
        /// <param name="obj">object to compare</param>
        /// <returns>true: has the same value, false: doesn't have the same value</returns>
        public bool Equals(OpenAPIVersion obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // One side null means unequal, both null passes, and both present hands the
                // decision to the part's Equals, called on the argument's part. A protocol
                // mismatch returns false before the implementation part is checked.
                if (this.m_ProtocolVersion == null && obj.ProtocolVersion != null ||
                    this.m_ProtocolVersion != null && obj.ProtocolVersion == null)
                {
                    return false;
                }
                else if (this.m_ProtocolVersion != null && obj.ProtocolVersion != null)
                {
                    if (!obj.ProtocolVersion.Equals(this.m_ProtocolVersion))
                    {
                        return false;
                    }
                }
                if (this.m_ImplementVersion == null && obj.ImplementVersion != null ||
                    this.m_ImplementVersion != null && obj.ImplementVersion == null)
                {
                    return false;
                }
                else if (this.m_ImplementVersion != null && obj.ImplementVersion != null)
                {
                    if (!obj.ImplementVersion.Equals(this.m_ImplementVersion))
                    {
                        return false;
                    }
                }
                // e.g. two instances with null protocol parts and equal implementation parts
                // compare equal.
                return true;
            }
            return false;
        }

        #endregion
        #region property

        //<summary>
        //Protocol version of openapi
        //</summary>
        public ProtocolVersion ProtocolVersion
        {
            get
            {
                return this.m_ProtocolVersion;
            }
            set
            {
                this.m_ProtocolVersion = value;
            }
        }

        //<summary>
        //ProductVersion
        //</summary>
        public ImplementVersion ImplementVersion
        {
            get
            {
                return this.m_ImplementVersion;
            }
            set
            {
                this.m_ImplementVersion = value;
            }
        }

        #endregion
    }
}
