namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of pattern
    /// </summary>
    public enum PrintCopyProtectPatternType : int
    {
        /// <summary>
        /// Off
        /// </summary>
        Off = 1,

        /// <summary>
        /// Preset
        /// </summary>
        Preset = 2,

        /// <summary>
        /// Arbitrary character string
        /// </summary>
        UserRegisterd = 3,

        /// <summary>
        /// Date
        /// </summary>
        Date = 4,

        /// <summary>
        /// Time
        /// </summary>
        Time = 5,

        /// <summary>
        /// Serial number
        /// </summary>
        SerialNumber = 6,

        /// <summary>
        /// Distribution number
        /// </summary>
        DistributionNumber = 7,

        /// <summary>
        /// job no
        /// </summary>
        JobNumber = 8,

        /// <summary>
        /// A space
        /// </summary>
        Space = 9,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
