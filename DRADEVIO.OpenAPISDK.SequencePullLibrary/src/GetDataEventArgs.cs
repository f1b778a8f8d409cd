namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the preview image of the printing data at the time of GetData event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void GetDataEventHandler(object sender, GetDataEventArgs e);

    /// <summary>
    /// GetDataのイベントの引数
    /// </summary>
    public class GetDataEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.ReqGetDataNS.ReqGetData Request;
        public IF.ResGetDataNS.ResGetData Response;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
