namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Event indicating that the MFP had requested the panel data corresponding 
    /// to the specified key element for printing process.
    /// If the application has supplied the proper data for this element, the PullSDK
    /// will return it to the MFP, otherwise the MFP will return a not-found result 
    /// to the client.
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PanelDialogItemsRequestEventHandler(object sender, PanelDialogItemsRequestEventArgs e);
}
