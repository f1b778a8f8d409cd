namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// Distribution number type of copy protection
    /// </summary>
    public enum PrintCopyProtectDistributionNumberType : int
    {
        /// <summary>
        /// Number
        /// </summary>
        NumberOnly = 1,

        /// <summary>
        /// Fill up zero
        /// </summary>
        PutZerosInFront = 2,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
