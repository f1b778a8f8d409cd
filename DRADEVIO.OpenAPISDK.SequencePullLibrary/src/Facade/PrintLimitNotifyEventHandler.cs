namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Printing restrictions set from the MFD (the display remove instruction)
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PrintLimitNotifyEventHandler(object sender, PrintLimitNotifyEventArgs e);
}
