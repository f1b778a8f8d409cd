namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Event argument at the time of authentication event of application level
    /// </summary>
    public delegate void AuthenticateEventHandler(System.Object sender, AuthenticateEventArgs e);
}
