namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// Internal; carries only the ID of the changed selection.
    /// </summary>
    internal delegate void SelectionChangeEventHandler(string ID);

    /// <summary>
    /// Represents the method that validates an input control.
    /// </summary>
    public delegate void ValidateEventHandler(object sender, ValidateEventArgs e);
}
