namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Event argument at the time of event of InitialPanelScreenRequest
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void InitialPanelScreenRequestEventHandler(object sender, InitialPanelScreenRequestEventArgs e);
}
