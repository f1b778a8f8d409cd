/*
 * Pairs an OperatorInfo object with a DeviceLock string and gives them a deep Clone and a
 * null-aware Equals. The OperatorInfo part is copied and compared through its own Clone and
 * Equals, while DeviceLock is copied by reference and compared as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// –—Ò›—­²à°h•fvice_login_settingÂO
    /// </summary>
    public class DeviceLoginSetting
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/
        #region Private Field
        private OperatorInfo m_OperatorInfo;
        private string m_DeviceLock;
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
        public DeviceLoginSetting()
        {
            // Only OperatorInfo is set explicitly; DeviceLock is a string field and also starts
            // null.
            m_OperatorInfo = null;
        }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method
        public DeviceLoginSetting Clone()
        {
            DeviceLoginSetting ret = new DeviceLoginSetting();

            // A null OperatorInfo is skipped rather than cloned, so it stays null in the copy.
            if (m_OperatorInfo != null)
            {
                ret.OperatorInfo = m_OperatorInfo.Clone();
            }
            // DeviceLock is a string, so sharing the reference is enough for an independent copy.
            ret.DeviceLock = m_DeviceLock;

            return ret;
        }

        /// <summary>
        /// Returns true only if OperatorInfo and DeviceLock each match, meaning both are null, or
        /// both are set and equal. A null argument gives false.
        /// </summary>
        public bool Equals(DeviceLoginSetting obj)
        {
            if (obj != null)
            {
                if ((null == m_OperatorInfo && null != obj.OperatorInfo) || (null != m_OperatorInfo && null == obj.OperatorInfo))
                {
                    return false;
                }
                if (null != m_OperatorInfo && null != obj.OperatorInfo)
                {
                    // Equality of the operator data follows OperatorInfo's own rule, asked of the
                    // argument's object.
                    if (!obj.OperatorInfo.Equals(m_OperatorInfo))
                    {
                        return false;
                    }
                }
                if ((null == m_DeviceLock && null != obj.DeviceLock) || (null != m_DeviceLock && null == obj.DeviceLock))
                {
                    return false;
                }
                if (null != m_DeviceLock && null != obj.DeviceLock)
                {
                    // DeviceLock is compared ordinally and case-sensitively, so values that differ
                    // only in letter case are unequal.
                    if (!obj.DeviceLock.Equals(m_DeviceLock))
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
        /// –—Ò›—œ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            // Returns and stores the OperatorInfo object itself; use Clone for a separate
            // instance.
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }
        /// <summary>
        /// –—Ò›—œ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public string DeviceLock
        {
            get { return m_DeviceLock; }
            set { m_DeviceLock = value; }
        }
        #endregion
    }
}
