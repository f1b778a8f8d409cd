namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// This enumeration represents the data type of a panel screen.
    /// </summary>
    public enum PanelScreenDataType
    {
        Category = 1,
        JobTicket = 2,
        Message = 3,
        InputControl = 4,
        Bitmap = 5,
        Directory = 6,
        PrintObject = 7,
        /// <summary>
        /// Values jump from 7 to 100 and 106, so they are not contiguous.
        /// </summary>
        PanelDialog = 100,
        UserRegistration = 106,
    }

    /// <summary>
    /// This enumeration represents the event type of a panel screen.
    /// </summary>
    public enum PanelScreenEventType
    {
        /// <summary>
        /// Unlike the other enums here, 0 is a named member, Other.
        /// </summary>
        Other = 0,
        Init = 1,
        Authentication = 2,
        PanelDialog = 3,
        UserRegistration = 4,
    }
}
