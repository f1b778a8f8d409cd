/*
 * Describes a capability as a Color string plus an optional MediaInfoList. Clone copies the list
 * through MediaInfoList's own Clone, and Equals checks the two fields in turn, with null matching
 * only null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoListNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.CapabilityNS
{
    /// <summary>
    /// T—À°hcapabilityÂO
    /// </summary>
    public class Capability
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/
        #region Private Field
        private string m_Color;
        private MediaInfoList m_MediaInfoList;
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
        public Capability()
        {
            // MediaInfoList is set to null here; Color is a string field, so it also starts null.
            m_MediaInfoList = null;
        }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method
        public Capability Clone()
        {
            Capability ret = new Capability();

            // Strings cannot be changed in place, so sharing the reference gives an independent
            // value; only the list needs a real copy.
            ret.Color = m_Color;
            // A null list stays null in the copy; otherwise MediaInfoList.Clone supplies the copy.
            if (m_MediaInfoList != null)
            {
                ret.MediaInfoList = m_MediaInfoList.Clone();
            }

            return ret;
        }

        /// <summary>
        /// Returns true only when Color and MediaInfoList each match, meaning both are null, or
        /// both are set and equal. A null argument gives false.
        /// </summary>
        public bool Equals(Capability obj)
        {
            if (obj != null)
            {
                if ((null == m_Color && null != obj.Color) || (null != m_Color && null == obj.Color))
                {
                    return false;
                }
                if (null != m_Color && null != obj.Color)
                {
                    // string.Equals compares ordinally and case-sensitively, so colour values that
                    // differ only in letter case are unequal.
                    if (!obj.Color.Equals(m_Color))
                    {
                        return false;
                    }
                }
                if ((null == m_MediaInfoList && null != obj.MediaInfoList) || (null != m_MediaInfoList && null == obj.MediaInfoList))
                {
                    return false;
                }
                if (null != m_MediaInfoList && null != obj.MediaInfoList)
                {
                    // List equality is left to MediaInfoList.Equals, called on the argument's list
                    // with this instance's list as its parameter.
                    if (!obj.MediaInfoList.Equals(m_MediaInfoList))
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
        public string Color
        {
            // The properties store and return values as given, with no validation or copying.
            get { return m_Color; }
            set { m_Color = value; }
        }
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public MediaInfoList MediaInfoList
        {
            get { return m_MediaInfoList; }
            set { m_MediaInfoList = value; }
        }
        #endregion
    }
}
