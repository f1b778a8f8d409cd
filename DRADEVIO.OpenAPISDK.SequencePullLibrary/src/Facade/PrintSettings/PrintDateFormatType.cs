namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    /// <summary>
    /// Type of date format
    /// </summary>
    public enum PrintDateFormatType : int
    {
        /// <summary>
        /// yy/M/d
        /// </summary>
        yyMd = 1,
        
        /// <summary>
        /// MMM d,yyyy
        /// </summary>
        MMMdyyyy = 2,
        
        /// <summary>
        /// M/d/yy 
        /// </summary>
        Mdyy = 3,
        
        /// <summary>
        /// d MMM,yyyy 
        /// </summary>
        dMMMyyyy = 4,
        
        /// <summary>
        /// d/M/yy 
        /// </summary>
        dMyy = 5,
        
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = -1
    }
}
