namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the word to surface of the control at the time of GetControlData event 
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void GetControlDataEventHandler(object sender, GetControlDataEventArgs e);

    /// <summary>
    /// GetControlDataのイベントの引数
    /// </summary>
    public class GetControlDataEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.ReqGetControlDataNS.ReqGetControlData Request;
        public IF.ResGetControlDataNS.ResGetControlData Response;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
