namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Data for one session: its ID, application number, a table of session values and the time of
    /// its last command.
    /// </summary>
    internal class SessionData
    {
        private System.String m_SessionID;
        private System.String m_ApplicationNo;
        private System.Collections.Hashtable m_SessionInfoData;
        private System.DateTime m_LastAccessDateTime;

        /// <summary>
        /// Constructor
        /// </summary>
        private SessionData()
        {
            // The idle clock starts at creation time, so a new session counts as accessed when it
            // is made.
            m_LastAccessDateTime = System.DateTime.Now;
        }

        /// <summary>
        /// ConstructorSession data
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <param name="applicationNo">ApplicationNo</param>
        /// <param name="sessionInfoData">SessionInfoData</param>
        public SessionData(System.String sessionID, System.String applicationNo, System.Collections.Hashtable sessionInfoData)
            : this()
        {
            m_SessionID = sessionID;
            m_ApplicationNo = applicationNo;
            m_SessionInfoData = sessionInfoData;
        }

        /// <summary>
        /// Whether the time elapsed
        /// </summary>
        /// <param name="elapsedTime">Elapsed time</param>
        /// <returns>Whether the elapsed time</returns>
        public bool IsElapsed(long elapsedTime)
        {
            // Last command execution date has passed since the elapsed time
            if (System.Convert.ToBoolean((m_LastAccessDateTime.AddMilliseconds(elapsedTime).CompareTo(System.DateTime.Now) > 0)) == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        ///Update last execution date and time of the command
        /// </summary>
        public void Touch()
        {
            // Local time is used, so a change to the system clock shortens or lengthens the idle
            // time that is seen.
            m_LastAccessDateTime = System.DateTime.Now;
        }

        /// <summary>
        /// SessionID
        /// </summary>
        public System.String SessionID
        {
            get
            {
                return m_SessionID;
            }
        }

        /// <summary>
        /// Application No
        /// </summary>
        internal System.String ApplicationNo
        {
            get
            {
                return m_ApplicationNo;
            }
            set
            {
                 m_ApplicationNo = value;
            }
        }
        
        /// <summary>
        /// Sessin data
        /// </summary>
        public System.Collections.Hashtable SessionInfoData
        {
            get
            {
                return m_SessionInfoData;
            }
            set
            {
                m_SessionInfoData = value;
            }
        }

    }// Class


}// Namespace
