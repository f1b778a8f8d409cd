namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// connection result
    /// </summary>
    public class ConnectionResult
    {
        /// <summary>
        /// ACK
        /// </summary>
        public const string ACK = "1";

        /// <summary>
        /// NACK
        /// </summary>
        public const string NACK = "2";

        /// <summary>
        /// Private constructor: the class only holds constants.
        /// </summary>
        private ConnectionResult()
        {
        }
    }
}
