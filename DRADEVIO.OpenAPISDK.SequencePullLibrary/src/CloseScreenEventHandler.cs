namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the message display end at the time of event of CloseScreen
    /// </summary>
    public delegate void CloseScreenEventHandler(System.Object sender, CloseScreenEventArgs e);
}
