namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of effect
    /// </summary>
    public enum PrintCopyProtectEffectType : int
    {
        /// <summary>
        /// Shade
        /// </summary>
        Shade = 1,

        /// <summary>
        /// Hollow
        /// </summary>
        Hollow = 2,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
