namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// This enumeration represents the size of a button.
    /// </summary>
    public enum ButtonSize
    {
        /// <summary>
        /// Values start at 1, so default(ButtonSize) 0 is not a named member.
        /// </summary>
        Large = 1,
        Medium = 2,
        Small = 3,
    }
}
