namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the event of Disconnect
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void DisconnectEventHandler(System.Object sender, DisconnectEventArgs e);

    /// <summary>
    /// Disconnectのイベントの引数
    /// </summary>
    public class DisconnectEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.RptDisconnectNS.RptDisconnect Report;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
