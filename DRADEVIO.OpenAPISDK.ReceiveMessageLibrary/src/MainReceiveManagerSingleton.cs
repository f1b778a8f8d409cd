#region Export
#region Imports


#endregion


namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// Singleton instance of MainReceiveManager
    /// </summary>
    public class MainReceiveManagerSingleton
    {
        /// <summary>
        /// Created on first use of the class; every caller shares this one manager and its per-port
        /// managers.
        /// </summary>
        private static MainReceiveManager singleton = new MainReceiveManager();
        /// <summary>
        /// Acquire Singleton instance
        /// </summary>
        /// <returns>Singleton instance</returns>
        public static MainReceiveManager GetInstance()
        {
            return singleton;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public MainReceiveManagerSingleton()
        {
        }
    }
}
#endregion
