namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Argument of the event of type PanelScreenRequest
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PanelScreenRequestEventHandler(object sender, PanelScreenRequestEventArgs e);
}
