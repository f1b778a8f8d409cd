namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Event argument at the time of authentication event of application level
    /// </summary>
    public delegate void AuthenticateEventHandler(System.Object sender, AuthenticateEventArgs e);

    /// <summary>
    /// Authenticateのイベントの引数
    /// </summary>
    public class AuthenticateEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.ReqAuthenticateNS.ReqAuthenticate Request;
        public IF.ResAuthenticateNS.ResAuthenticate Response;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
