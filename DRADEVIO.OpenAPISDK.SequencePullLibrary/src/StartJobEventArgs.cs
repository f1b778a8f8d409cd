namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the printing data at the time of event of StartJob
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void StartJobEventHandler(object sender, StartJobEventArgs e);

    /// <summary>
    /// StartJobのイベントの引数
    /// </summary>
    public class StartJobEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.ReqStartJobNS.ReqStartJob Request;
        public IF.ResStartJobNS.ResStartJob Response;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
