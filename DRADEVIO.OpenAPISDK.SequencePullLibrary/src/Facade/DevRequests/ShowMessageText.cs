namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{

    /// <summary>
    /// Individual authentication to the Web service display authentication screen sign of authentication result messages show
    /// </summary>
    public enum ShowMessageText : int
    {
        /// <summary>
        /// Display
        /// </summary>
        Show = 1,
        
        /// <summary>
        /// Not display
        /// </summary>
        DoNotShow = 2
    }
}
