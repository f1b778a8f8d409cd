namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the preview image of the printing data at the time of GetData event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void GetDataEventHandler(object sender, GetDataEventArgs e);
}
