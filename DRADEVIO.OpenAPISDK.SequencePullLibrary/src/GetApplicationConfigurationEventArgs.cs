namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Event for retrieving Application level configuration
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void GetApplicationConfigurationEventHandler(object sender, GetApplicationConfigurationEventArgs e);

    /// <summary>
    /// GetApplicationConfigurationのイベントの引数
    /// </summary>
    public class GetApplicationConfigurationEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration Request;
        public IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration Response;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
