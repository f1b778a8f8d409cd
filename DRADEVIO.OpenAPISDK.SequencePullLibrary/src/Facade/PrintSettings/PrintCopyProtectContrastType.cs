namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of contrast
    /// </summary>
    public enum PrintCopyProtectContrastType : int
    {
        /// <summary>
        /// Strong
        /// </summary>
        Strong = 1,
        
        /// <summary>
        /// Little strong
        /// </summary>
        LittleStrong = 2,
        
        /// <summary>
        /// Standard
        /// </summary>
        Standard = 3,
        
        /// <summary>
        /// Weak
        /// </summary>
        Weak = 4,

        /// <summary>
        /// Little weak
        /// </summary>
        LittleWeak = 5,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
