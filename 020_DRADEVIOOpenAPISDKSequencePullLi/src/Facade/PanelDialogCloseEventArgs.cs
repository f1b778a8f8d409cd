namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Argument at the time of PanelDialogClose  event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PanelDialogCloseEventHandler(object sender, PanelDialogCloseEventArgs e);
}
