namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of text size
    /// </summary>
    public enum PrintCopyProtectTextSizeType : int
    {
        /// <summary>
        /// Minimal
        /// </summary>
        Mininal = 1,
        
        /// <summary>
        /// Standard
        /// </summary>
        Standard = 2,
        
        /// <summary>
        /// Large
        /// </summary>
        Large = 3,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
