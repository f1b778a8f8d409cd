namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// Colro type of copy protection
    /// </summary>
    public enum PrintCopyProtectColorType : int
    {
        /// <summary>
        /// Black
        /// </summary>
        Black = 1,

        /// <summary>
        /// Magenta
        /// </summary>
        Magenta = 2,

        /// <summary>
        /// Cyan
        /// </summary>
        Cyan = 3,
        
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
