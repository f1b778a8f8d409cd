namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// type of binding
    /// </summary>
    public enum PrintBindType : int
    {
        /// <summary>
        /// Automatic
        /// </summary>
        Automatic = 1,
        
        /// <summary>
        /// Left
        /// </summary>
        LeftBingding = 2,
        
        /// <summary>
        /// Right
        /// </summary>
        RightBingding = 3,
        
        /// <summary>
        /// Upper
        /// </summary>
        TopBingding = 4,
        
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1

    }
}
