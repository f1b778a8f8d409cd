namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// Authentication type
    /// Following the sequence of operation of each type when the authentication process.
    /// When selected from the type of authentication when calling authenticated APIs of API ID04 and API ID06, the trigger of each type is as follows during authentication.
    /// Silent authentication:   All stages of authentication 
    /// Custom authentication:   All stages of authentication 
    /// Optional custom authentication: When the card reader or an authentication setting is received description "card"
    /// </summary>
    public enum AuthenticationType : int
    {
        /// <summary>
        /// Silent authentication:   All stages of authentication
        /// </summary>
        Silent = 1,
        
        /// <summary>
        /// Custom authentication
        /// </summary>
        Custom = 2,
        
        /// <summary>
        /// Optional custom authentication
        /// </summary>
        /// <param name="OptionalCustom">When the card reader or an authentication setting is received description "card"</param>
        OptionalCustom = 3
    }
}
