using System;
using System.Collections.Generic;

namespace Abacus.Konica
{
    #region Events Notify Definition

    #region SearchEndNotify Event 
    /// <summary>
    /// Define event args of SearchEndNotifyEvent.
    /// </summary>
    public class SearchEndNotifyEventArgs : EventArgs
    {
        /// <summary>
        /// The list passed in is stored as given, not copied, so later changes by either the sender
        /// or a handler show up for both. A null list is accepted and returned as null.
        /// </summary>
        private System.Collections.Generic.List<SearchMFPInfo> m_MFPList;
        public System.Collections.Generic.List<SearchMFPInfo> MFPList
        {
            // There is no setter, so the list cannot be replaced, but its items can still be
            // added, removed or edited.
            get { return m_MFPList; }
        }

        public SearchEndNotifyEventArgs(System.Collections.Generic.List<SearchMFPInfo> mfpList)
        {
            m_MFPList = mfpList;
        }
    }
    #endregion


    #region Search End Information
    /// <summary>
    /// Defines each MFP information.
    /// </summary>
    public class SearchMFPInfo
    { 
        #region Attributes
        /// <summary>
        /// Attribute about IP Address.
        /// </summary>
        private string m_IPAddress;
        /// <summary>
        /// Attribute about Product name.
        /// </summary>
        private string m_ProductName;
        /// <summary>
        /// Attribute about SDK version supported or not.
        /// </summary>
        private bool m_IsVersionSupported;
        #endregion

        #region Properties
        /// <summary>
        /// IP Address.
        /// </summary>
        public string IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value;}
        }
        /// <summary>
        /// Product name.
        /// </summary>
        public string ProductName
        {
            get { return m_ProductName; }
            set { m_ProductName = value; }
        }
        /// <summary>
        /// Version is supported or not.
        /// </summary>
        public bool IsVersionSupported
        {
            // This is false until set, so a newly created entry reads as unsupported.
            get { return m_IsVersionSupported; }
            set { m_IsVersionSupported = value; }
        }
        #endregion
    }
    #endregion


    #region MFP Power Changed Notify Event 

    /// <summary>
    /// Define event args of MFPPowerChangedNotify.
    /// </summary>
    public class MFPPowerChangedNotifyEventArgs : EventArgs
    {
        #region Attributes
        /// <summary>
        /// IP address. 
        /// </summary>
        private string m_IPAddress;
        /// <summary>
        /// Device power status. 
        /// </summary>
        private bool m_PowerStatus;
        #endregion

        #region Properties
        /// <summary>
        /// Power status. 
        /// </summary>
        public bool PowerStatus
        {
            // This is false until set, so an event raised without setting it reads as powered off.
            get { return m_PowerStatus; }
            set { m_PowerStatus = value; }
        }
        /// <summary>
        /// IP address.
        /// </summary>
        public string IPAddress
        {
            // This is null until set. Nothing checks its format.
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }
        #endregion
    }
    #endregion

    #endregion
}
