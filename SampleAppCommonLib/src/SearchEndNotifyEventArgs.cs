using System;
using System.Collections.Generic;

namespace SampleAppCommonLib
{
    /// <summary>
    /// Data for search processing notification event
    /// </summary>
    public class SearchEndNotifyEventArgs : EventArgs
    {
        private List<SearchMFPInfo> m_MFPList;

        /// <summary>
        /// MFP list
        /// </summary>
        public List<SearchMFPInfo> MFPList
        {
            get { return (m_MFPList); }
        }

        public SearchEndNotifyEventArgs(List<SearchMFPInfo> mfpList)
        {
            // Keeps the caller's list itself, not a copy; null is stored and returned unchanged.
            m_MFPList = mfpList;
        }
    }
}
