namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of assortmaent
    /// </summary>
    public enum PrintAssortmentType : int
    {
        /// <summary>
        /// One sorted
        /// </summary>
        OneSort = 1,
        
        /// <summary>
        /// Two sorted
        /// </summary>
        TwoSort = 2,
                
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
