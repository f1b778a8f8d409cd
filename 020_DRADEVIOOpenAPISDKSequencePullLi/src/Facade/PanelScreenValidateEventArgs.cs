namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Validation signal to the event change signal of all the items of assortment setting dialog
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PanelScreenValidateEventHandler(object sender, PanelScreenValidateEventArgs e);
}
