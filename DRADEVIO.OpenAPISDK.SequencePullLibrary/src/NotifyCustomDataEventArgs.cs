namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of custom data of the MFD at the time of NotifyCustomData event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void NotifyCustomDataEventHandler(object sender, NotifyCustomDataEventArgs e);

    /// <summary>
    /// NotifyCustomDataのイベントの引数
    /// </summary>
    public class NotifyCustomDataEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.ReqNotifyCustomDataNS.ReqNotifyCustomData Request;
        public IF.ResNotifyCustomDataNS.ResNotifyCustomData Response;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
