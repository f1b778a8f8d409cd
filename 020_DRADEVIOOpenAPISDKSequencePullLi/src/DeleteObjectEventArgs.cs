namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To notify deletion of the print data at the time of Delete Object event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void DeleteObjectEventHandler(System.Object sender, DeleteObjectEventArgs e);
}
