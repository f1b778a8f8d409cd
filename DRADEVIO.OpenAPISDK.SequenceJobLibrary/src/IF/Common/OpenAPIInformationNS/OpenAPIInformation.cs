/*
 * Wraps a single optional ProtocolVersion object and gives it a deep Clone and a null-aware
 * Equals, both delegated to ProtocolVersion's own methods.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// T—À°hOpenAPI_infoÂO
    /// </summary>
    public class OpenAPIInformation
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/
        #region Private Field
        private ProtocolVersion m_ProtocolVersion;
        #endregion
        /********************************************************************************
         * Public Field
         ********************************************************************************/

        #region Public Field
        #endregion
        /********************************************************************************
         * Constructor
         ********************************************************************************/

        #region Constructor
        public OpenAPIInformation()
        {
            // Starts null, meaning no protocol version has been set.
            m_ProtocolVersion = null;
        }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method
        public OpenAPIInformation Clone()
        {
            OpenAPIInformation ret = new OpenAPIInformation();

            // A null version stays null in the copy; a set one is copied with
            // ProtocolVersion.Clone, so the two instances do not share it.
            if (m_ProtocolVersion != null)
            {
                ret.ProtocolVersion = m_ProtocolVersion.Clone();
            }

            return ret;
        }

        /// <summary>
        /// Returns false for a null argument. Otherwise it returns true when both versions are
        /// null, or when ProtocolVersion.Equals, called on the argument's version, reports them
        /// equal.
        /// </summary>
        public bool Equals(OpenAPIInformation obj)
        {
            if (obj != null)
            {
                // A version present on only one side is a mismatch.
                if ((null == m_ProtocolVersion && null != obj.ProtocolVersion) || (null != m_ProtocolVersion && null == obj.ProtocolVersion))
                {
                    return false;
                }
                if (null != m_ProtocolVersion && null != obj.ProtocolVersion)
                {
                    if (!obj.ProtocolVersion.Equals(m_ProtocolVersion))
                    {
                        return false;
                    }
                }

                return true;
            }

            //Æƒ‚
            return false;
        }
        #endregion

        /********************************************************************************
         * Public Properties
         ********************************************************************************/
        #region Public Properties
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public ProtocolVersion ProtocolVersion
        {
            // The property hands out and stores the object itself, so changes made through it
            // affect this instance, unlike a clone.
            get { return m_ProtocolVersion; }
            set { m_ProtocolVersion = value; }
        }
        #endregion
    }
}
