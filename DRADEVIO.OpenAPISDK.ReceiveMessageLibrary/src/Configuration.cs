#region Export
#region Imports


#endregion

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// Configuration
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Configuration()
        {
        }
    } //Configuration
}
#endregion
