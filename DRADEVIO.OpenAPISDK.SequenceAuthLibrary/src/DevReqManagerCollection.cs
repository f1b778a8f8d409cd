using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    /// <summary>
    /// DevReqManagerCollection is DevReqManager management class.
    /// </summary>
    ///
    /// <remarks>
    /// <para>Management of DevReqManager class</para>
    /// </remarks>
    internal class DevReqManagerCollection : CollectionBase
    {
        #region Local Variable
        /// <summary>MFPLogInfo class</summary>
        private MFPLogInfo m_MFPLogInfo;
        #endregion

        #region Event
        /// <summary>Authenticating</summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            add
            {
                // A handler is attached only to the managers in the list at this moment; managers
                // added later do not get it, so subscribe after the collection is filled.
                foreach (DevReqManager mgr in List) mgr.EventAuthenticate += value;
            }
            remove
            {
                // Removal reaches only the managers in the list now, so a manager removed from the
                // collection earlier keeps the handler.
                foreach (DevReqManager mgr in List) mgr.EventAuthenticate -= value;
            }
        }

        /// <summary>Ask for user information screen</summary>
        public event GetScreenEventHandler EventGetScreen
        {
            add
            {
                // Like every event here, this attaches to the current members only; the collection
                // keeps no list of handlers of its own.
                foreach (DevReqManager mgr in List) mgr.EventGetScreen += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventGetScreen -= value;
            }
        }

        /// <summary>Get User setting value</summary>
        public event GetDataEventHandler EventGetData
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventGetData += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventGetData -= value;
            }
        }

        /// <summary>Control information request notice</summary>
        public event GetControlDataEventHandler EventGetControlData
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventGetControlData += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventGetControlData -= value;
            }
        }

        /// <summary>Connection notice</summary>
        public event ConfirmConnectEventHandler EventConfirmConnect
        {
            add
            {
                // The connection handler is attached to each manager now in the list; a manager
                // added later must be subscribed again.
                foreach (DevReqManager mgr in List) mgr.EventConfirmConnect += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventConfirmConnect -= value;
            }
        }

		/// <summary>Obtaining function restriction information</summary>
        public event GetFunctionLimitationEventHandler EventGetFunctionLimitation
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventGetFunctionLimitation += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventGetFunctionLimitation -= value;
            }
        }

		/// <summary>The request to obtain counter ticket</summary>
        public event GetCounterTicketEventHandler EventGetCounterTicket
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventGetCounterTicket += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventGetCounterTicket -= value;
            }
        }

		/// <summary>The request of the counter ticket return</summary>
        public event ReturnCounterTicketEventHandler EventReturnCounterTicket
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventReturnCounterTicket += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventReturnCounterTicket -= value;
            }
        }

		/// <summary>Count concentration report notice</summary>
        public event NotifyCounterEventHandler EventNotifyCounter
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventNotifyCounter += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventNotifyCounter -= value;
            }
        }

		/// <summary>Screen ending notice</summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventNotifyCloseScreen += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventNotifyCloseScreen -= value;
            }
        }

		/// <summary>Default application setting request</summary>
        public event SetDefaultApplicationEventHandler EventSetDefaultApplication
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventSetDefaultApplication += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventSetDefaultApplication -= value;
            }
        }

		/// <summary>User setting information request</summary>
        public event GetUserConfigurationEventHandler EventGetUserConfiguration
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventGetUserConfiguration += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventGetUserConfiguration -= value;
            }
        }

        /// <summary>Custom Panel Set up request</summary>
        public event SetMyPanelInfoEventHandler EventSetMyPanelInfo
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventSetMyPanelInfo += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventSetMyPanelInfo -= value;
            }
        }

		/// <summary>Logout notice</summary>
        public event NotifyLogoutEventHandler EventNotifyLogout
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventNotifyLogout += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventNotifyLogout -= value;
            }
        }

        /// <summary>Request Obtain the authority to display information</summary>
        public event GetAccountMapEventHandler EventGetAccountMap
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventGetAccountMap += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventGetAccountMap -= value;
            }
        }

        /// <summary>Screen data notification</summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData
        {
            add
            {
                foreach (DevReqManager mgr in List) mgr.EventNotifyScreenData += value;
            }
            remove
            {
                foreach (DevReqManager mgr in List) mgr.EventNotifyScreenData -= value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>Constructor.</summary>
        ///
        /// <remarks>
        /// <para>Default initialization is preformed.</para>
        /// </remarks>
        public DevReqManagerCollection()
        {
            // The log info starts as null, so managers added before the MFPLogInfo setter is used
            // get a null log info.
            m_MFPLogInfo = null;
        }
        #endregion

        #region Method

		/// <summary> Enabling the listening event starts.</summary>
        ///
        /// <param name="isCreateCache">True if you create a cache issue.</param>
		/// <remarks>
        /// This method notifies each DevReqManager to start receiving events.
		/// </remarks>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            // Each manager is started in list order; if one throws, the managers after it are not
            // started.
            foreach (DevReqManager index in List)
                index.StartReceiveEventControl(isCreateCache);
        }

		/// <summary> Enabling the listening event stop.</summary>
		/// <remarks>
        /// This method notifies each DevReqManager to stop receiving events.
		/// </remarks>
        public void StopReceiveEventControl()
        {
            // Stops the managers in list order; an exception leaves the later managers still
            // receiving events.
            foreach (DevReqManager index in List)
                index.StopReceiveEventControl();
        }

        #endregion

        #region Collection
		/// <summary>Calling to add items in the List interface to the CollectionBase object.</summary>
        ///
        /// <param name="value">DevReqManager object that is to be added at the end of the collection.</param>
		///
		/// <returns>The index where we added value.</returns>
		/// <remarks>
		/// If you add it to the List property, you are contributed MFPLogInfo to the added target.
		/// </remarks>
        public int Add( DevReqManager value )
        {
            // The new manager gets the log info last set on the collection, so it logs the same
            // way as the existing members.
            if (value != null) value.MFPLogInfo = m_MFPLogInfo;
            // A null value is still added, but the event accessors and start and stop would then
            // fail on that item.
            return List.Add(value);
        }

		/// <summary>Calling to return the index value of a particular object from the List member of interface in the CollectionBase object.</summary>
        ///
        /// <param name="value">Object whose index is to be acquired.</param>
		///
		/// <returns>If not found by the value, -1, else the index.</returns>
        public int IndexOf( DevReqManager value )
        {
            return List.IndexOf(value);
        }

		/// <summary>Calling to insert an item in the List interface member of the CollectionBase object.</summary>
        ///
		/// <param name="index">The position of the Insert(Index should be a zero-based index value).</param>
        /// <param name="value">DevReqManager object to be inserted.</param>
		/// <remarks>
		/// If you add it to the List property, you are contributed MFPLogInfo to the insertion target.
		/// </remarks>
        public void Insert( int index, DevReqManager value )
        {
            // As in Add, the inserted manager takes the collection's current log info before it
            // goes into the list.
            if (value != null) value.MFPLogInfo = m_MFPLogInfo;
            List.Insert(index, value);
        }

		/// <summary>Calling to remove elements in the List interface member of the CollectionBase object.</summary>
        ///
        /// <param name="value">Object to be removed from the collection.</param>
        public void Remove( DevReqManager value )
        {
            // Removing a manager does not detach handlers that were added to it through this
            // collection.
            List.Remove(value);
        }

		/// <summary>Calling to determine if you include a particular object in the List member of interface in the CollectionBase object.</summary>
        ///
        /// <param name="value">The object that you are looking for the List collection.</param>
		///
		/// <returns>If you contain value, it returns true, otherwise we return false.</returns>
        public bool Contains( DevReqManager value )
        {
            return List.Contains(value);
        }
        #endregion

        #region Property

		/// <summary>It is to import MFPLogInfo to a member of List property.</summary>
        ///
		/// <value>MFPLogInfo that are newly set.</value>
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                // The value is pushed to every current member and also kept in the field that Add
                // and Insert hand to later members; the property has no getter.
                m_MFPLogInfo = value;
                foreach( DevReqManager index in this.List )
                    index.MFPLogInfo = value;
            }
        }
        #endregion
    }
}
