/*
 * Holds a proxy on/off flag and a proxy address string, with a copy method and an Equals that
 * compares the flag first and then the address as text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// T—À—›‡€ÊŸ¬™š—À AllowingOtherOpenAPIUse Class‹Ê‚ŒB
    /// </summary>
    public class ProxySetting
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/
        #region Private Field
        private bool m_Enable;
        /// <summary>
        /// Enable defaults to false and ProxyAddress to null, because the constructor sets nothing.
        /// </summary>
        private string m_ProxyAddress;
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
        public ProxySetting() { }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method
        public ProxySetting Clone()
        {
            ProxySetting ret = new ProxySetting();

            // Both values are copied directly; a bool is a value type and a string cannot be
            // changed in place, so the copy is fully independent.
            ret.Enable = m_Enable;
            ret.ProxyAddress = m_ProxyAddress;

            return ret;
        }

        /// <summary>
        /// Returns false for a null argument. Otherwise the flags must match, and the addresses
        /// must be both null or textually equal.
        /// </summary>
        public bool Equals(ProxySetting obj)
        {
            if (obj != null)
            {
                // The flag is checked first, so two settings with the same address but different
                // Enable values are unequal.
                if (m_Enable != obj.Enable)
                {
                    return false;
                }
                // The address is compared even when Enable is false on both sides; for example,
                // two disabled settings with different addresses are not equal.
                if ((null == m_ProxyAddress && null != obj.ProxyAddress) || (null != m_ProxyAddress && null == obj.ProxyAddress))
                {
                    return false;
                }
                if (null != m_ProxyAddress && null != obj.ProxyAddress)
                {
                    // The comparison is ordinal and case-sensitive, so addresses that differ only
                    // in letter case count as different.
                    if (!obj.ProxyAddress.Equals(m_ProxyAddress))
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
        /// Õ‘ª§—÷‹«§¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary>
        /// Õ‘ª§—÷‹«§¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public string ProxyAddress
        {
            get { return m_ProxyAddress; }
            set { m_ProxyAddress = value; }
        }
        #endregion
    }
}
