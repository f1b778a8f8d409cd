/******************************************************************/
/*                                                                */
/* ReceiveEventInfoList; the class which has a list of EventInfo. */
/*                                                                */
/******************************************************************/
#region Export
#region Imports

using System;
using System.Collections;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS;

#endregion

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// Receive Event Information
    /// </summary>
    public class ReceiveEventInfo
    {
        #region Variables

        private string m_Address;
        private int m_ListenPort;
        private string m_MessageName;
        private IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// EventHandler object as callback
        /// </summary>
        public Object m_Event;

        #endregion

        #region Method

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>receive event info</returns>
        public ReceiveEventInfo Clone()
        {
            ReceiveEventInfo clone = new ReceiveEventInfo();
            if (m_Address != null)
            {
                clone.Address = m_Address;
            }
            clone.ListenPort = m_ListenPort;
            if (m_MessageName != null)
            {
                clone.MessageName = m_MessageName;
            }
            if (FunctionVersion != null)
            {
                clone.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Event != null)
            {
                clone.Event = m_Event;
            }
            return clone;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Address
        /// </summary>
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        /// <summary>
        /// ListenPort
        /// </summary>
        public int ListenPort
        {
            get { return m_ListenPort; }
            set { m_ListenPort = value; }
        }

        /// <summary>
        /// Message Name
        /// </summary>
        public string MessageName
        {
            get { return m_MessageName; }
            set { m_MessageName = value; }
        }

        /// <summary>Receive Event Information</summary>
        /// <remarks>Gets or Sets Function Version</remarks>
        /// <value>Function Version</value>
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// Event
        /// </summary>
        public Object Event
        {
            get { return m_Event; }
            set { m_Event = value; }
        }

        #endregion

    }


    /// <summary>
    /// ReceiveMessageLibrary Event Manager
    /// </summary>
    public class ReceiveEventInfoList
    {
        /// <summary>
        /// A singleton of this class is required.
        /// </summary>
        private static ReceiveEventInfoList singleton = new ReceiveEventInfoList();
        /// <summary>
        /// Registrations grouped by listen port; each port's list is a synchronized ArrayList.
        /// </summary>
        private Dictionary<int, ArrayList> m_List;

        /// <summary>
        /// Return a SINGLETON of this class.
        /// </summary>
        public static ReceiveEventInfoList GetInstance()
        {
            return singleton;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private ReceiveEventInfoList()
        {
            m_List = new Dictionary<int, ArrayList>();
        }

        /// <summary>
        /// whether a Event with the given address, messagename and function version exists or not.
        /// </summary>
        /// <param name="info">ReceiveEventInfo</param>
        /// <returns>
        /// true: already exists
        /// false: new
        /// </returns>
        public bool EventExist(ReceiveEventInfo info)
        {
            lock (m_List)
            {
                // Checking creates an empty list for an unknown port as a side effect.
                if (!m_List.ContainsKey(info.ListenPort))
                {
                    m_List.Add(info.ListenPort, ArrayList.Synchronized(new ArrayList()));
                }

                ArrayList list = m_List[info.ListenPort];

                foreach (ReceiveEventInfo eventInfo in list)
                {
                    // Matches on port, name and address only; function version is not compared here,
                    // unlike SetEvent and GetEvent.
                    if (eventInfo.ListenPort == info.ListenPort &&
                        eventInfo.MessageName == info.MessageName &&
                        eventInfo.Address == info.Address)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// create a new ReceiveEventInfo of the given address, message name and function version
        /// If the same ReceiveEventInfo already exists, nothing is done.
        /// </summary>
        /// <param name="info">ReceiveEventInfo</param>
        /// <returns>
        /// true: correct registered
        /// false: already have same ReceiveEventInfo
        /// </returns>
        public bool SetEvent(ReceiveEventInfo info)
        {
            lock (m_List)
            {
                if (!m_List.ContainsKey(info.ListenPort))
                {
                    m_List.Add(info.ListenPort, ArrayList.Synchronized(new ArrayList()));
                }

                ArrayList list = m_List[info.ListenPort];

                lock (list.SyncRoot)
                {
                    foreach (ReceiveEventInfo eventInfo in list)
                    {
                        // A duplicate means same address, name and function version; the duplicate is
                        // rejected and false returned.
                        if (eventInfo.Address == info.Address
                            && eventInfo.MessageName == info.MessageName
                            && eventInfo.FunctionVersion.Equals(info.FunctionVersion))
                        {
                            return false;
                        }
                    }

                    list.Add(info);
                }
                return true;
            }
        }

        /// <summary>
        /// return the EventHandler having the same address, messagename and mustsend function version
        /// if EventHander does not exists, then return null.
        /// </summary>
        /// <param name="info">ReceiveEventInfo</param>
        /// <returns>EventHandler. if ReceiveEventInfo didn't exist, null.</returns>
        public object GetEvent(ReceiveEventInfo info)
        {
            lock (m_List)
            {
                if (!m_List.ContainsKey(info.ListenPort))
                {
                    return null;
                }

                ArrayList list = m_List[info.ListenPort];

                lock (list.SyncRoot)
                {
                    // The exact address is tried first; the ANY_DEVICE pass below runs only when that
                    // fails.
                    foreach (ReceiveEventInfo eventInfo in list)
                    {
                        if (eventInfo.Address == info.Address
                            && eventInfo.MessageName == info.MessageName
                            && eventInfo.FunctionVersion.Equals(info.FunctionVersion))
                        {
                            return eventInfo.Event;
                        }
                    }

                    foreach (ReceiveEventInfo eventInfo in list)
                    {
                        if (eventInfo.Address == DevReqManager.ANY_DEVICE
                            && eventInfo.MessageName == info.MessageName
                            && eventInfo.FunctionVersion.Equals(info.FunctionVersion))
                        {
                            return eventInfo.Event;
                        }
                    }
                }


                return null;
            }
        }

        /// <summary>
        /// Delete a EventInfo with the same location, message name and function version as the given info.
        /// If EventInfo did'nt exist, nothing is done.
        /// </summary>
        /// <param name="info">ReceiveEventInfo</param>
        public void RemoveEvent(ReceiveEventInfo info)
        {
            lock (m_List)
            {
                if (!m_List.ContainsKey(info.ListenPort))
                {
                    return;
                }

                ArrayList list = m_List[info.ListenPort];

                lock (list.SyncRoot)
                {
                    foreach (ReceiveEventInfo eventInfo in list)
                    {
                        if (eventInfo.Address == info.Address
                            && eventInfo.MessageName == info.MessageName
                            && eventInfo.FunctionVersion.Equals(info.FunctionVersion))
                        {
                            // Only the first match is removed; the break also leaves the loop before
                            // the changed list is enumerated again.
                            list.Remove(eventInfo);
                            break;
                        }
                    }

                    // An emptied port is dropped entirely, so EventExist later recreates it.
                    if (list.Count == 0)
                    {
                        m_List.Remove(info.ListenPort);
                    }
                }
            }
        }
    }

}
#endregion
