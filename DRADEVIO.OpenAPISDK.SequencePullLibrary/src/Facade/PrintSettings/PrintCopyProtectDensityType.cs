namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of density of copy protection
    /// </summary>
    public enum PrintCopyProtectDensityType : int
    {
        /// <summary>
        /// Light
        /// </summary>
        Light = 1,

        /// <summary>
        /// Standard
        /// </summary>
        Standard = 2,

        /// <summary>
        /// Dark
        /// </summary>
        Dark = 3,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
