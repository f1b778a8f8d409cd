namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// Preset stamp type of copy protection
    /// </summary>
    public enum PrintCopyProtectPresetStampType : int
    {
        /// <summary>
        /// Forgery prevention (invalid type)
        /// </summary>
        InvalidCopy = 1,

        /// <summary>
        /// Copy not supported
        /// </summary>
        Copy = 2,

        /// <summary>
        /// Invalid
        /// </summary>
        Invalid = 3,

        /// <summary>
        /// Personal
        /// </summary>
        Private = 4,

        /// <summary>
        /// Removing access
        /// </summary>
        Unauthorized = 5,

        /// <summary>
        /// Sketch
        /// </summary>
        Draft = 6,

        /// <summary>
        /// Highly confidential
        /// </summary>
        Confidential = 7,

        /// <summary>
        /// Unauthorized copying prohibited
        /// </summary>
        IllegalCopy = 8,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
