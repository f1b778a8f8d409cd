namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the screen data at the time of NotifyCloseScreen event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, NotifyCloseScreenEventArgs e);

    /// <summary>
    /// NotifyCloseScreenのイベントの引数
    /// </summary>
    public class NotifyCloseScreenEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen Report;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
