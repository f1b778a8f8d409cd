using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// This class represents a MessageScreen for get ServerStatus.
    /// </summary>
    public class ServerStatusScreen : MessageScreen
    {
        /// <summary>
        /// In seconds, per the constructor's default of 5.
        /// </summary>
        private int m_PollingInterval;
         

        /// <summary>
        /// Creates Screen instances which display a string message.
        /// </summary>
        /// <remarks>
        /// Creates empty screen instances which display a string message.
        /// </remarks>
        public ServerStatusScreen()
            : this("PollingMessage", "ServerStatus Screen")
        {
        }

        /// <summary>
        /// Creates Screen instances which display a string message.
        /// </summary>
        /// <remarks>
        /// Creates Screen instances with specified id and name, 
        /// which displays a string message.
        /// </remarks>
        /// <param name="id">An identifier of screen instance on Sequence Panel.</param>
        /// <param name="message">
        /// A string message to be displayed inside the message area 
        /// of this screen.
        /// </param>
        public ServerStatusScreen(string id, string message)
            : base(id, message)
        {
            m_Type = PanelScreenType.ServerStatus;           
            // Default polling interval of 5 seconds; no lower or upper bound is enforced on later
            // values.
            m_PollingInterval = 5;//5sec
        }

        /// <summary>
        /// Gets or sets the polling interval for getServerStatus 
        /// </summary>
        /// <remarks>
        /// Default is 5 sec.
        /// </remarks>
        public int PollingInterval
        {
            get
            {
                return m_PollingInterval;
            }
            set
            {
                m_PollingInterval = value;
            }
        }
    }

}
