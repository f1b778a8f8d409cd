namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Status data of the scan to mail event argument at the time of event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void SendToRawResultEventHandler(object sender, SendToRawResultEventArgs e);

    /// <summary>
    /// RAW送信の結果です。
    /// </summary>
    public class SendToRawResultEventArgs : System.EventArgs
    {
        private AppRequests.SendToRawRequest m_Request;
        private bool m_Result;
        private string m_DriverJobID;
        private System.Exception m_Exception;
        private string m_IPAddress;

        public SendToRawResultEventArgs(AppRequests.SendToRawRequest request)
        {
            m_Request = request;
        }

        internal void SetResult(bool result) { m_Result = result; }
        internal void SetDriverJobID(string driverJobID) { m_DriverJobID = driverJobID; }
        internal void SetException(System.Exception exception) { m_Exception = exception; }
        internal void SetIPAddress(string ipAddress) { m_IPAddress = ipAddress; }

        public AppRequests.SendToRawRequest Request { get { return m_Request; } }
        public bool Result { get { return m_Result; } }
        public string DriverJobID { get { return m_DriverJobID; } }
        public System.Exception Exception { get { return m_Exception; } }
        public string IPAddress { get { return m_IPAddress; } }
    }
}
