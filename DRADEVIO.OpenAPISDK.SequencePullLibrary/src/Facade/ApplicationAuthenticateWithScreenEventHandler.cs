namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// In the case of application authentication with screen argument at the time of event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void ApplicationAuthenticateWithScreenEventHandler(System.Object sender, ApplicationAuthenticateWithScreenEventArgs e);
}
