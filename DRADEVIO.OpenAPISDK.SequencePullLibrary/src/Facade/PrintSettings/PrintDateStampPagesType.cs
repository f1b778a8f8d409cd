namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of page number
    /// </summary>
    public enum PrintDateStampPagesType : int
    {
        /// <summary>
        /// All pages
        /// </summary>
        AllPages = 1,
        
        /// <summary>
        /// The first page only
        /// </summary>
        FistPageOnly = 2,

        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
