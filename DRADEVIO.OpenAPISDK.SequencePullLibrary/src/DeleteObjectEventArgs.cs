namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To notify deletion of the print data at the time of Delete Object event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void DeleteObjectEventHandler(System.Object sender, DeleteObjectEventArgs e);

    /// <summary>
    /// DeleteObjectのイベントの引数
    /// </summary>
    public class DeleteObjectEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.ReqDeleteObjectNS.ReqDeleteObject Request;
        public IF.ResDeleteObjectNS.ResDeleteObject Response;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
