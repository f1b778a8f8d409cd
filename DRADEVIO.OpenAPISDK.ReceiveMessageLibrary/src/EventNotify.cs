/*********************************/
/*                               */
/* EventNotify; Notifying events */
/*                               */
/*********************************/
#region Export
#region Imports


#endregion

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// EventNotify
    /// </summary>
    class EventNotify
    {
        #region Event

        private event DevReqMessageEventHandler DevReqMessageEvent;
        private event DevRptMessageEventHandler DevRptMessageEvent;

        #endregion

        #region Method
       /// <summary>
        /// Tells the handler object of event which has come from the device
        /// </summary>
        /// <param name="callback">object of event handler</param>
        /// <param name="e">event data</param>
        public void DevReportNotify(object callback, DevReportEventArgs e)
        {
            // The handler is attached only for this call and detached afterwards, so each notify
            // reaches exactly one handler; the cast throws if the stored object is another
            // delegate type.
            DevRptMessageEvent += (DevRptMessageEventHandler)callback;
            DevRptMessageEvent(callback, e);
            DevRptMessageEvent -= (DevRptMessageEventHandler)callback;
        }

        /// <summary>
        /// Tells the handler object of event which has come from the device
        /// </summary>
        /// <param name="callback">object of event handler</param>
        /// <param name="e">event data</param>
        public void DevRequestNotify(object callback, DevRequestEventArgs e)
        {
            // The handler fills e.Response, which the caller reads after this returns.
            DevReqMessageEvent += (DevReqMessageEventHandler)callback;
            DevReqMessageEvent(callback, e);
            DevReqMessageEvent -= (DevReqMessageEventHandler)callback;
        }

        #endregion

    }
}
#endregion
