namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of duplex
    /// </summary>
    public enum PrintDuplexType : int
    {
        /// <summary>
        /// Single
        /// </summary>
        Simplex = 1,
        
        /// <summary>
        /// Dual
        /// </summary>
        Duplex = 2,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
