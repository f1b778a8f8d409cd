/*
 * Groups three optional protocol descriptions, a RawPortInfoList, an LprInfo and an IppInfo, any
 * of which may be null. Clone copies each non-null part through that part's own Clone. Equals
 * requires every part to be null on both sides or equal by that part's Equals, and returns at the
 * first difference in the order raw, LPR, IPP.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// T—À°hprint_protocolÂO
    /// </summary>
    public class PrintProtocol
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/
        #region Private Field
        private RawPortInfoList m_RawPortInfoList;
        private LprInfo m_LprInfo;
        private IppInfo m_IppInfo;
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
        public PrintProtocol()
        {
            // All three parts start null, so two new instances compare equal.
            m_RawPortInfoList = null;
            m_LprInfo = null;
            m_IppInfo = null;
        }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method
        public PrintProtocol Clone()
        {
            PrintProtocol ret = new PrintProtocol();

            // Each part is checked for null on its own, so any mix of present and absent parts
            // copies correctly; for example, an instance with only IppInfo set gives a copy with
            // only IppInfo set.
            if (m_RawPortInfoList != null)
            {
                ret.RawPortInfoList = m_RawPortInfoList.Clone();
            }
            if (m_LprInfo != null)
            {
                ret.LprInfo = m_LprInfo.Clone();
            }
            if (m_IppInfo != null)
            {
                ret.IppInfo = m_IppInfo.Clone();
            }

            return ret;
        }

        /// <summary>
        /// A null argument gives false.
        /// </summary>
        public bool Equals(PrintProtocol obj)
        {
            if (obj != null)
            {
                // A raw port list on one side but not the other is already a difference.
                if ((null == m_RawPortInfoList && null != obj.RawPortInfoList) || (null != m_RawPortInfoList && null == obj.RawPortInfoList))
                {
                    return false;
                }
                if (null != m_RawPortInfoList && null != obj.RawPortInfoList)
                {
                    // The comparison calls the argument's RawPortInfoList.Equals with this
                    // instance's list as its parameter; LPR and IPP follow the same pattern.
                    if (!obj.RawPortInfoList.Equals(m_RawPortInfoList))
                    {
                        return false;
                    }
                }
                if ((null == m_LprInfo && null != obj.LprInfo) || (null != m_LprInfo && null == obj.LprInfo))
                {
                    return false;
                }
                if (null != m_LprInfo && null != obj.LprInfo)
                {
                    if (!obj.LprInfo.Equals(m_LprInfo))
                    {
                        return false;
                    }
                }
                // IPP is compared last, so it is reached only when the raw and LPR parts already
                // match.
                if ((null == m_IppInfo && null != obj.IppInfo) || (null != m_IppInfo && null == obj.IppInfo))
                {
                    return false;
                }
                if (null != m_IppInfo && null != obj.IppInfo)
                {
                    if (!obj.IppInfo.Equals(m_IppInfo))
                    {
                        return false;
                    }
                }

                // True only after all three parts have matched.
                return true;
            }

            //√œŒŒ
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
        public RawPortInfoList RawPortInfoList
        {
            // The getters and setters pass the part objects through without copying.
            get { return m_RawPortInfoList; }
            set { m_RawPortInfoList = value; }
        }
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public LprInfo LprInfo
        {
            get { return m_LprInfo; }
            set { m_LprInfo = value; }
        }
        /// <summary>
        /// ²ŒÂœ£‚¹È‘¨‡‰¨Ì€qŸÔžÄž—Ã
        /// </summary>
        public IppInfo IppInfo
        {
            get { return m_IppInfo; }
            set { m_IppInfo = value; }
        }
        #endregion
    }
}
