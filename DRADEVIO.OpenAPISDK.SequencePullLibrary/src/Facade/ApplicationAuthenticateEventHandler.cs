namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Event argument at the time of Application authentication event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void ApplicationAuthenticateEventHandler(System.Object sender, ApplicationAuthenticateEventArgs e);

}
