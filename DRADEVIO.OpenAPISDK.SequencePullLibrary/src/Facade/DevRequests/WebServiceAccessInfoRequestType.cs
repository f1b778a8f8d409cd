namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// Getting WebService information
    /// </summary>
    public enum WebServiceAccessInfoRequestType : int
    {
        /// <summary>
        /// Information is not added
        /// </summary>
        NoAdditionalInfo = 1,
        
        /// <summary>
        /// Additional information is required from Authentication Server
        /// </summary>
        RequiredFromAuthServer = 2,
        
        /// <summary>
        /// Additional information is requested to display to MFD
        /// </summary>
        ShowInputScreen = 3
    }
}
