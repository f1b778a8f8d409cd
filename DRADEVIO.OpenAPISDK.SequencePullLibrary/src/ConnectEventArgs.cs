namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the device ID at the time of connection event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void ConnectEventHandler(System.Object sender, ConnectEventArgs e);

    /// <summary>
    /// Connectのイベントの引数
    /// </summary>
    public class ConnectEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.ReqConnectNS.ReqConnect Request;
        public IF.ResConnectNS.ResConnect Response;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
