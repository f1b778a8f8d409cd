using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.BaseLayer;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
    #region event argument class

    /// <summary>
    /// DevExtAuthenticate event argument class
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtAuthenticate
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;

        /// <summary>
        /// DevResExtAuthenticate
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate Response;
    }
    /// <summary>
    /// DevExtGetData event argument class
    /// </summary>
    public partial class DevExtGetDataEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtGetData
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData Request;

        /// <summary>
        /// DevResExtGetData
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData Response;
    }
    /// <summary>
    /// DevExtGetScreen event argument class
    /// </summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtGetScreen
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen Request;

        /// <summary>
        /// DevResExtGetScreen
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen Response;
    }
    /// <summary>
    /// DevExtConnect event argument class
    /// </summary>
    public class DevExtConnectEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtConnect
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConnectNS.DevReqExtConnect Request;

        /// <summary>
        /// DevResExtConnect
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect Response;
    }
    /// <summary>
    /// DevExtDisconnect event argument class
    /// </summary>
    public class DevExtDisconnectEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevRptExtDisconnect
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report;
    }
    /// <summary>
    /// DevExtJobStatus event argument class
    /// </summary>
    public class DevExtJobStatusEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevRptExtJobStatus
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus Report;
    }
    /// <summary>
    /// DevExtSetPrintLimitation event argument class
    /// </summary>
    public partial class DevExtSetPrintLimitationEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtSetPrintLimitation
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation Request;

        /// <summary>
        /// DevResExtSetPrintLimitation
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation Response;
    }
    /// <summary>
    /// DevExtStartJob event argument class
    /// </summary>
    public class DevExtStartJobEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtStartJob
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtStartJobNS.DevReqExtStartJob Request;

        /// <summary>
        /// DevResExtStartJob
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS.DevResExtStartJob Response;
    }
    /// <summary>
    /// DevExtCloseScreen event argument class
    /// </summary>
    public class DevExtCloseScreenEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtCloseScreen
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen Request;

        /// <summary>
        /// DevResExtCloseScreen
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen Response;
    }
    /// <summary>
    /// DevExtConfirmStartJob event argument class
    /// </summary>
    public class DevExtConfirmStartJobEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtConfirmStartJob
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob Request;

        /// <summary>
        /// DevResExtConfirmStartJob
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob Response;
    }
    /// <summary>
    /// DevExtNotifyCloseScreen event argument class
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        /// <summary>
        /// IP address of application apparatus
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevRptExtNotifyCloseScreen
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;
    }

    #endregion

    #region Event registration

    /// <summary>
    /// Event registration class
    /// </summary>
    internal struct DevReqEventData
    {
        /// <summary>
        /// Message name of an event
        /// </summary>
        public string MessageName;
        /// <summary>
        /// Message type of an event
        /// </summary>
        public MessageInfo.enumMessageType MessageType;
        /// <summary>
        /// A reference to the delegate of an event
        /// </summary>
        public Object EventHandlerObject;

        /// <summary>
        /// Constructor
        /// </summary>
        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, Object eventHandlerObject)
        {
            // Every field must be assigned before a struct constructor returns, so all three are
            // set here.
            MessageName = messageName;
            MessageType = messageType;
            EventHandlerObject = eventHandlerObject;
        }
    }

    /// <summary>
    /// Event registration class
    /// </summary>
    internal class DevReqEventDataList : System.Collections.CollectionBase
    {
        /// <summary>
        /// Add an event registration information
        /// </summary>
        public int Add(string messageName, MessageInfo.enumMessageType messageType, Object eventHandlerObject)
        {
            // The entry is boxed into the untyped base list; CollectionBase does not check types,
            // so only this method should add entries to keep the foreach cast in ToArray valid.
            return this.List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// Convert a list of events by the MessageInfo array
        /// </summary>
        /// <returns>The list of events</returns>
        public MessageInfo[] ToArray()
        {
            // The array is sized to the current count, so an empty list returns a zero-length
            // array, not null.
            MessageInfo[] _retVal = new MessageInfo[this.List.Count];
            int _idx = 0;

            MessageInfo _item;
            // Entries come out in insertion order, so the array order matches the order of Add
            // calls.
            foreach (DevReqEventData _data in this.List)
            {
                // A fresh MessageInfo is made per entry so no two array slots share one object.
                _item = new MessageInfo();
                _item.MessageName = _data.MessageName;
                // The handler reference is not carried into MessageInfo; the result describes only
                // names and types, and handler lookup must go back to this list.
                _item.MessageType = _data.MessageType;
                _retVal[_idx++] = _item;
            }

            return _retVal;
        }
    }
    #endregion
}
