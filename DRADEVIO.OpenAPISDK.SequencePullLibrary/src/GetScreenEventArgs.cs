namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the screen data at the time of GetScreen event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void GetScreenEventHandler(object sender, GetScreenEventArgs e);

    /// <summary>
    /// GetScreenのイベントの引数
    /// </summary>
    public class GetScreenEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.ReqGetScreenNS.ReqGetScreen Request;
        public IF.ResGetScreenNS.ResGetScreen Response;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
