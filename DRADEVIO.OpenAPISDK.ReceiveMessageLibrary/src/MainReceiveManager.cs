#region Export
#region Imports

using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;

#endregion


namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// Management class of Extension to MessageReceive API
    /// </summary>
    public class MainReceiveManager : IDisposable
    {
        /// <summary>
        /// One DevReqManager per listen port, created on first registration for that port.
        /// </summary>
        private Dictionary<int, DevReqManager> m_DevReqManagers;
        private ReceiveEventInfoList m_ReceiveEventInfoList;
        private CommonLibrary.Logging.Logger m_Logger;

        /// <summary>
        /// Constructor
        /// </summary>
        public MainReceiveManager()
        {
            m_DevReqManagers = new Dictionary<int,DevReqManager>();
            m_ReceiveEventInfoList = ReceiveEventInfoList.GetInstance();
        }

        /// <summary>
        /// This function establishes the connection between the event specified by the "MessageName" and the "EventMessageHandler" delegate function specified by the respective parameter,
        /// associates the event handler from Message Name, sets the callback between the event and the device.
        /// This method sets Receive setting for the device.
        /// </summary>
        /// <remarks>
        /// Multiple event types can be specified by <c>messageInfo[]</c>.
        /// If the event specified by the "IPAddress" is in progress, 
        /// This method sets the callback between the event specified by the "messageInfo[]" parameter specified by the "OpenAPIMessage" parameter and the device.
        /// If specified event is already associated to an event handler,
        /// an error will occur.
        /// </remarks>
        /// <param name="ipAddress">IPV4 ,IPV6 address, or ANY_DEVICE string which is shown by const string DevReqManager.ANY_DEVICE.</param>
        /// <param name="receiveSetting">Device Communication Setting about receiving.</param>
        /// <param name="messageInfoList">Event array which you want to receive</param>
        public void SetDevReqCallBack(string ipAddress,ReceiveSetting receiveSetting,MessageInfo[] messageInfoList)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            if (receiveSetting == null)
            {
                throw new ArgumentNullException("receiveSetting");
            }
            
            if (messageInfoList == null)
            {
                throw new ArgumentNullException("messageInfoList");
            }
            // The manager is keyed by the setting's port, which is also the port its callbacks use
            // for lookups.
            if (!m_DevReqManagers.ContainsKey(receiveSetting.Port))
            {
                m_DevReqManagers.Add(receiveSetting.Port, new DevReqManager(receiveSetting.Port));
            }

            // The logger is passed on before each registration, so one set after creation still
            // reaches existing ports.
            m_DevReqManagers[receiveSetting.Port].Logger = m_Logger;
            m_DevReqManagers[receiveSetting.Port].SetDevReqCallBack(ipAddress, receiveSetting, messageInfoList);
       }

        /// <summary>
        /// This function removes the connection between the event specified by the "MessageName" and the "GenericMessageHandler" delegate function specified by the respective parameter,
        /// disassociate the event handler from Message Name, removes the callback between the event and the device.
        /// </summary>
        /// <remarks>
        /// Multiple event types can be specified by <c>messageInfo[]</c>.
        /// If the event specified by the "IPAddress" is in progress, 
        /// This method removes the callback between the event specified by the "messageInfo[]" parameter specified by the "OpenAPIMessage" parameter and the device.
        /// If device calls back , an error will occur.
        /// If the specified event has not been associated to event handler , the event is ignored.
        /// </remarks>
        /// <param name="ipAddress">IPV4 ,IPV6 address, or ANY_DEVICE string which is shown by const string DevReqManager.ANY_DEVICE.</param>
        /// <param name="receiveSetting">Device Communication Setting about receiving.</param>
        /// <param name="messageInfoList">Event array which you want to receive</param>
        public void DeleteDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList)
        {
            // Unlike SetDevReqCallBack, null arguments raise the SDK's own exception type.
            if (ipAddress == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("ipAddress");
            }

            if (receiveSetting == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("receiveSetting");
            }
            
            if (messageInfoList == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("messageInfoList");
            }
            // A port that never had a registration is ignored without error.
            if (m_DevReqManagers.ContainsKey(receiveSetting.Port))
            {
                m_DevReqManagers[receiveSetting.Port].DeleteDevReqCallBack(ipAddress, receiveSetting, messageInfoList);
            }

        }

        /// <summary>
        /// Getter of ReceiveEventInfoList.
        /// </summary>
        public ReceiveEventInfoList ReceiveEventInfoList
        {
            get { return m_ReceiveEventInfoList; }
        }

        /// <summary>
        /// Logger
        /// </summary>
        public CommonLibrary.Logging.Logger Logger
        {
            set { m_Logger = value; }
        }

        #region IDisposable メンバ

        /// <summary>
        /// Releases an unmanaged resource
        /// </summary>
        public void Dispose()
        {
            // Managers are disposed but kept in the dictionary, so later calls would reach
            // disposed ones.
            foreach (DevReqManager manager in m_DevReqManagers.Values)
            {
                manager.Dispose();                
            }
        }
        #endregion

    } //MainReceiveManager
}
#endregion
