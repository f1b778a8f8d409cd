/*
 * Keeps a table of live sessions keyed by 16-digit random IDs, plus a reserve of IDs already
 * handed out, and uses a timer to ask a subscriber whether idle sessions should live on.
 * CreateSessionID reserves a fresh ID. Add registers the session data and starts the timer on the
 * first entry, and Touch refreshes a session's last-access time. On each tick, Heart raises
 * EventSessionConfirm for every session idle longer than the interval and removes each one the
 * handler answers false for. The timer is stopped whenever the table becomes empty.
 */
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To send the event argument at the time of confirm
    /// </summary>
    internal class SessionConrirmEventArgs : System.EventArgs
    {
        public System.String SessionID;
        public System.String ApplicationNo;
        
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <param name="applicationNo">ApplicationNo</param>
        public SessionConrirmEventArgs(System.String sessionID, System.String applicationNo)
        {
            SessionID = sessionID;
            ApplicationNo = applicationNo;
        }
    }

    /// <summary>
    /// The handler returns false to have the session removed. True keeps it, and because Heart does
    /// not touch the session, it is asked again on the next tick while it stays idle.
    /// </summary>
    delegate bool SessionConfirmEventHandler(System.Object sender, SessionConrirmEventArgs e);

    internal class SessionManager : System.IDisposable
    {
        /// <summary>
        /// Raised by the constructor for any ConfirmSessionTimer below 1000 other than 0, negatives
        /// included.
        /// </summary>
        const string CONFIRM_SESSION_TIMER_IS_INVALID = "The parameter of ConfirmSessionTimer is invalid value in SessionSetting.";
        const string SESSIONID_IS_INVALID = "The session ID is invalid value.";
        const string SESSIONID_IS_ALREADY_REGIST = "The session ID is already registered.";
        /// <summary>
        /// Raised by CreateSessionID when 1000 attempts yield only IDs that are already reserved or
        /// in use.
        /// </summary>
        const string SESSIONID_UN_AVAILABLE = "Server Busy, unable to create new Session.";

        //SessionManger
        public event SessionConfirmEventHandler EventSessionConfirm;
        /// <summary>
        /// Holds the live sessions keyed by session ID; access is guarded by locking its
        /// ICollection.SyncRoot.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, SessionData> m_SessionDataDictionary;
        /// <summary>
        /// The value in milliseconds is used both as the timer period and as the idle threshold; -1
        /// keeps the timer off when passed to Change.
        /// </summary>
        private long m_IntervalTime;
        private System.Threading.Timer m_Timer;
        /// <summary>
        /// Holds the IDs handed out by CreateSessionID until RemoveFromDuplicateSessionList drops
        /// them, and its values are unused empty strings. Add does not remove entries here, so an
        /// ID stays reserved in both tables until that call.
        /// </summary>
        public System.Collections.IDictionary m_TempSessionDictionary;

        /// <summary>
        /// Constructor
        /// </summary>
        private SessionManager()
        {
            m_SessionDataDictionary = new System.Collections.Generic.Dictionary<string, SessionData>();
            m_IntervalTime = -1;
            // The timer is created stopped, with due time and period -1, and runs only between
            // StartSessionTimer and StopSessionTimer.
            m_Timer = new System.Threading.Timer(new System.Threading.TimerCallback(Heart), null, -1, -1);
            m_TempSessionDictionary = new System.Collections.Generic.Dictionary<System.String, string>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="session">SessionSetting</param>
        public SessionManager(SessionSetting session)
            : this()
        {
            if (session != null)
            {
                // Example: 500 throws, 0 turns checking off, and 5000 ticks every 5 s and treats
                // sessions idle for 5 s as expired. A null setting keeps -1.
                if (session.ConfirmSessionTimer != 0 &&
                    session.ConfirmSessionTimer < 1000)
                {
                    throw new SDKLibraryException(CONFIRM_SESSION_TIMER_IS_INVALID);
                }
                if (session.ConfirmSessionTimer == 0)
                {
                    m_IntervalTime = -1;
                }
                else
                {
                    m_IntervalTime = session.ConfirmSessionTimer;
                }
            }
        }

        // Session manager

        /// <summary>
        /// Create Session ID
        /// </summary>
        /// <returns>Session ID</returns>
        public string CreateSessionID()
        {
            // With the post-increment test, the loop runs for counter values 1 through 1000, which
            // is 1000 attempts.
            int conter = 1;

            lock (m_TempSessionDictionary.SyncRoot)
            {
                while (conter++ <= 1000)
                {
                    //Session ID
                    System.Text.StringBuilder sessionID = new System.Text.StringBuilder(CreateRandomDigits(16), 16);
                    // An ID is taken only if it is neither reserved nor already live. The
                    // reservation lock is held throughout, so two callers cannot both receive the
                    // same ID.
                    if (!(m_TempSessionDictionary.Contains(sessionID.ToString())))
                    {
                        if (!(Exists(sessionID.ToString())))
                        {
                            m_TempSessionDictionary.Add(sessionID.ToString(), string.Empty);

                            return sessionID.ToString();
                        }
                    }

                }

                throw new SDKLibraryException(SESSIONID_UN_AVAILABLE);
            }
        }

        /// <summary>
        /// Create a string of random decimal digits
        /// </summary>
        /// <param name="length">Number of digits</param>
        /// <returns>Random digits</returns>
        private static string CreateRandomDigits(int length)
        {
            System.Text.StringBuilder digits = new System.Text.StringBuilder(length);
            byte[] buffer = new byte[1];
            // A cryptographic generator is used, so the IDs are not predictable from earlier ones;
            // one byte is drawn per attempt.
            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                while (digits.Length < length)
                {
                    rng.GetBytes(buffer);
                    // Bytes 250-255 are redrawn so that the 250 kept values split evenly, 25 per
                    // digit; for example, 137 gives 7 and 252 is drawn again. Without the cutoff,
                    // digits 0-5 would get 26 of the 256 values each.
                    if (buffer[0] < 250)
                    {
                        digits.Append((char)('0' + (buffer[0] % 10)));
                    }
                }
            }
            return digits.ToString();
        }

        /// <summary>
        /// Check the existence of the Session ID
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <returns>ture : exist, false : not exist</returns>
        public bool Exists(string sessionID)
        {
            lock (((System.Collections.ICollection)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Add the Session ID and the data
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <param name="applicationNo">ApplicationNo</param>
        /// <param name="sessionInfoData">session data</param>
        public void Add(string sessionID, string applicationNo, System.Collections.Hashtable sessionInfoData)
        {
            if (null == sessionID ||
                0 == sessionID.Length)
            {
                throw new SDKLibraryException(SESSIONID_IS_INVALID);
            }
            lock (((System.Collections.ICollection)m_SessionDataDictionary).SyncRoot)
            {
                // Exists takes the same lock again, which works because Monitor locks are
                // reentrant on the same thread.
                if (Exists(sessionID))
                {
                    throw new SDKLibraryException(SESSIONID_IS_ALREADY_REGIST);
                }
                m_SessionDataDictionary.Add(sessionID, new SessionData(sessionID, applicationNo, sessionInfoData));
                // The timer starts only when the count goes from 0 to 1; later adds rely on the
                // timer already running.
                if (m_SessionDataDictionary.Count == 1)
                {
                    StartSessionTimer();
                }
            }
        }

        /// <summary>
        /// Delete SessionData
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        public void Remove(string sessionID)
        {
            lock (((System.Collections.ICollection)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    m_SessionDataDictionary.Remove(sessionID);
                    // The timer stops once the last session leaves; removing an unknown ID does
                    // nothing.
                    if (m_SessionDataDictionary.Count == 0)
                    {
                        StopSessionTimer();
                    }
                }
            }
        }

        /// <summary>
        /// Empty the session data
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        public void RemoveSessionInfoData(string sessionID)
        {
            lock (((System.Collections.ICollection)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    if (m_SessionDataDictionary[sessionID].SessionInfoData != null)
                    {
                         // The stored table is cleared in place, so the Hashtable instance passed
                         // to Add or ChangeSessionInfoData is emptied too.
                         m_SessionDataDictionary[sessionID].SessionInfoData.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Delete from the session list temporarily
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        public void RemoveFromDuplicateSessionList(string sessionID)
        {
            lock (m_TempSessionDictionary.SyncRoot)
            {
                // Only the reservation is freed; a live session with this ID stays registered.
                m_TempSessionDictionary.Remove(sessionID.ToString());
            }
        }

        /// <summary>
        /// Get sessionInfoData
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <returns>session data</returns>
        public System.Collections.Hashtable GetSessionInfoData(string sessionID)
        {
            lock (((System.Collections.ICollection)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    SessionData sessionData = m_SessionDataDictionary[sessionID];
                    // Returns a shallow copy: changing keys on the result does not affect the
                    // session, but the values are the same objects. Unknown IDs give null.
                    return (System.Collections.Hashtable)sessionData.SessionInfoData.Clone();

                }

            }

            return null;
        }

        /// <summary>
        /// Rewrite SessionInfoData
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <param name="sessionInfoData">session data</param>
        /// <returns>Precondition is false when SessionID is invalid. Otherwise true</returns>
        public bool ChangeSessionInfoData(string sessionID, System.Collections.Hashtable sessionInfoData)
        {
            lock (((System.Collections.ICollection)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    SessionData sessionData = m_SessionDataDictionary[sessionID];
                    // The caller's table is stored by reference and replaces the old one rather
                    // than being merged with it.
                    sessionData.SessionInfoData = sessionInfoData;
                    return true;

                }

            }
            return false;
        }

        /// <summary>
        /// (Update) Last command execution date and time
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        public void Touch(string sessionID)
        {
            lock (((System.Collections.ICollection)m_SessionDataDictionary).SyncRoot)
            {
                if (m_SessionDataDictionary.ContainsKey(sessionID))
                {
                    SessionData sessionData = m_SessionDataDictionary[sessionID];
                    // Resets the idle clock, so Heart will not ask about this session until a full
                    // interval has passed from now.
                    sessionData.Touch();
                }
            }

        }

        /// <summary>
        /// Start session timer
        /// </summary>
        private void StartSessionTimer()
        {
            // The same value is used for due time and period; with -1 the timer stays off even
            // while sessions exist.
            m_Timer.Change(m_IntervalTime, m_IntervalTime);

        }

        /// <summary>
        /// Stop session timer
        /// </summary>
        private void StopSessionTimer()
        {
            m_Timer.Change(-1, -1);
        }

        /// <summary>
        /// Event confirm timer
        /// </summary>
        /// <param name="state">Temporary state</param>
        private void Heart(object state)
        {
            if (m_SessionDataDictionary.Count == 0)
            {
                return;
            }
            while (true)
            {
                lock (((System.Collections.ICollection)m_SessionDataDictionary).SyncRoot)
                {
                    // Iterates over a snapshot of the values, so sessions can be removed from the
                    // dictionary during the loop.
                    foreach (SessionData sessionData in new System.Collections.Generic.List<SessionData>(m_SessionDataDictionary.Values))
                    {
                        // Elapsed means last access plus the interval is not later than now; for
                        // example, with an interval of 5000 and a last access 6 s ago, the session
                        // is asked about.
                        if (sessionData.IsElapsed(m_IntervalTime))
                        {
                            // The handler runs while the table lock is held, so other session
                            // calls wait until it returns.
                            if (EventSessionConfirm(this, new SessionConrirmEventArgs(sessionData.SessionID,
                                                            sessionData.ApplicationNo)) == false)
                            {
                                m_SessionDataDictionary.Remove(sessionData.SessionID);
                                if (m_SessionDataDictionary.Count == 0)
                                {
                                    StopSessionTimer();
                                }
                            }
                        }
                    }

                }
                // The loop body runs once and ends here after a single pass.
                break;
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Disposes the timer and drops every live session; the reservation table is not
            // cleared.
            m_Timer.Dispose();
            m_SessionDataDictionary.Clear();
        }

    }// Class

}// Namespace
