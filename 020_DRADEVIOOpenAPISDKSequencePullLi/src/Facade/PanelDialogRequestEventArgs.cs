namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Argument of the PanelDialogRequest notification event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PanelDialogRequestEventHandler(object sender, PanelDialogRequestEventArgs e);
}
