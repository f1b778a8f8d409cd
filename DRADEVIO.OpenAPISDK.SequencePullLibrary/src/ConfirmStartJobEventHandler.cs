namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Event confirmation at job start event
    /// </summary>
    public delegate void ConfirmStartJobEventHandler(System.Object sender, ConfirmStartJobEventArgs e);
}
