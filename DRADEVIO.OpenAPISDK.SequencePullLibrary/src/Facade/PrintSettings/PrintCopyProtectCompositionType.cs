namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of composition of copy protection
    /// </summary>
    public enum PrintCopyProtectCompositionType : int
    {
        /// <summary>
        /// Emboss text
        /// </summary>
        EmbossText = 1,
        
        /// <summary>
        /// Emboss background
        /// </summary>
        EmbossBackground = 2,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
