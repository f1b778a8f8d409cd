/*
 * Carries four strings, ProductName, ProductID, DeviceID and SerialNo, with a copy method and a
 * field-by-field Equals. Clone copies the four references, which is a complete copy because
 * strings cannot be changed in place. Equals checks the fields in declaration order and stops at
 * the first mismatch, treating null as equal only to null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceInformationNS
{
    /// <summary>
    /// T—À°hdevice_infoÂO
    /// </summary>
    public class DeviceInformation
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/
        #region Private Field
        private string m_ProductName;
        /// <summary>
        /// All four fields stay null until set, since the constructor assigns nothing.
        /// </summary>
        private string m_ProductID;
        private string m_DeviceID;
        private string m_SerialNo;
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
        public DeviceInformation() { }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method
        public DeviceInformation Clone()
        {
            // The new instance is filled through the public setters, so any field added later
            // needs its own line here or the copy silently loses it.
            DeviceInformation ret = new DeviceInformation();

            ret.ProductName = m_ProductName;
            ret.ProductID = m_ProductID;
            ret.DeviceID = m_DeviceID;
            ret.SerialNo = m_SerialNo;

            return ret;
        }

        /// <summary>
        /// Returns false for a null argument. Otherwise it returns true only if every field is null
        /// on both sides or holds the same text on both.
        /// </summary>
        public bool Equals(DeviceInformation obj)
        {
            if (obj != null)
            {
                // One side null and the other set counts as a mismatch, whatever the set value is.
                if ((null == m_ProductName && null != obj.ProductName) || (null != m_ProductName && null == obj.ProductName))
                {
                    return false;
                }
                if (null != m_ProductName && null != obj.ProductName)
                {
                    // The comparison is ordinal and case-sensitive, so "ABC" and "abc" are
                    // different, and surrounding spaces are not trimmed.
                    if (!obj.ProductName.Equals(m_ProductName))
                    {
                        return false;
                    }
                }
                // The same null check and text comparison repeat for ProductID, DeviceID and
                // SerialNo; a new field needs another such pair of checks.
                if ((null == m_ProductID && null != obj.ProductID) || (null != m_ProductID && null == obj.ProductID))
                {
                    return false;
                }
                if (null != m_ProductID && null != obj.ProductID)
                {
                    if (!obj.ProductID.Equals(m_ProductID))
                    {
                        return false;
                    }
                }
                if ((null == m_DeviceID && null != obj.DeviceID) || (null != m_DeviceID && null == obj.DeviceID))
                {
                    return false;
                }
                if (null != m_DeviceID && null != obj.DeviceID)
                {
                    if (!obj.DeviceID.Equals(m_DeviceID))
                    {
                        return false;
                    }
                }
                if ((null == m_SerialNo && null != obj.SerialNo) || (null != m_SerialNo && null == obj.SerialNo))
                {
                    return false;
                }
                if (null != m_SerialNo && null != obj.SerialNo)
                {
                    if (!obj.SerialNo.Equals(m_SerialNo))
                    {
                        return false;
                    }
                }

                // Reached only after all four fields have matched.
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
        public string ProductName
        {
            get { return m_ProductName; }
            set { m_ProductName = value; }
        }
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public string ProductID
        {
            get { return m_ProductID; }
            set { m_ProductID = value; }
        }
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public string SerialNo
        {
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }
        #endregion
    }
}
