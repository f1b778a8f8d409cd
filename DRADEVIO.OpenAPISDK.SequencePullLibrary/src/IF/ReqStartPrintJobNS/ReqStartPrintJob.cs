/*
 * Top-level request that combines a session, an application registration, a user, a start-job type
 * string and a PrintSetting, and hands off to DataModelsBase's XmlSerialize and XmlDeserialize.
 * The deserialize result is cast back to this type so callers get a typed request. Clone and
 * Equals follow the same null-aware, field-by-field pattern as the nested setting types and reach
 * through PrintSetting down to its parts.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class ReqStartPrintJob : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Session is a type from another namespace. StartJobType is the only plain string field
        /// here, and the constructor leaves it at its default of null.
        /// </summary>
        private Common.SessionNS.Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private User m_User;
        private String m_StartJobType;
        private PrintSetting m_PrintSetting;

        /// <summary>
        /// All object parts start null, so a request built this way has nothing set until its
        /// properties are assigned.
        /// </summary>
        public ReqStartPrintJob()
        {
            m_Session = null;
            m_ApplicationRegistration = null;
            m_User = null;
            m_PrintSetting = null;
        }

        /// <summary>
        /// Declared with new, so it hides the base method rather than overriding it: a caller
        /// holding a DataModelsBase reference calls the base version directly. Here that gives the
        /// same result, since this method only forwards.
        /// </summary>
        public new String XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Forwards the string to the base method and casts the result. The cast throws
        /// InvalidCastException if the base returns an object of another type, and a null result
        /// passes through as null. Because the method is declared with new, the typed version is
        /// reached only through a ReqStartPrintJob reference.
        /// </summary>
        public new ReqStartPrintJob XmlDeserialize(String s)
        {
            return (ReqStartPrintJob)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Each object part is copied through its own Clone when present; absent parts stay null.
        /// </summary>
        public ReqStartPrintJob Clone()
        {
            ReqStartPrintJob cln = new ReqStartPrintJob();

            if (m_Session != null)
            {
                cln.Session = m_Session.Clone();
            }

            if (m_ApplicationRegistration != null)
            {
                cln.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (m_User != null)
            {
                cln.User = m_User.Clone();
            }

            // The string is assigned directly, which is enough because strings are immutable, and
            // a null value is copied as null.
            cln.StartJobType = m_StartJobType;

            if (m_PrintSetting != null)
            {
                cln.PrintSetting = m_PrintSetting.Clone();
            }

            return cln;
        }

        /// <summary>
        /// Checks Session, ApplicationRegistration, User, StartJobType and PrintSetting in that
        /// order and returns false at the first difference in presence or value. A null argument is
        /// never equal.
        /// </summary>
        public Boolean Equals(ReqStartPrintJob obj)
        {
            if (obj != null)
            {
                if ((m_Session == null && obj.Session != null) || (m_Session != null && obj.Session == null))
                {
                    return false;
                }
                else
                {
                    if (m_Session != null && obj.Session != null)
                    {
                        if (!obj.Session.Equals(m_Session))
                        {
                            return false;
                        }
                    }

                    if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                        {
                            if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                            {
                                return false;
                            }
                        }

                        if ((m_User == null && obj.User != null) || (m_User != null && obj.User == null))
                        {
                            return false;
                        }
                        else
                        {
                            if (m_User != null && obj.User != null)
                            {
                                if (!obj.User.Equals(m_User))
                                {
                                    return false;
                                }
                            }

                            // StartJobType is compared as a string with ordinal, case-sensitive
                            // matching, and two nulls match.
                            if ((m_StartJobType == null && obj.StartJobType != null) || (m_StartJobType != null && obj.StartJobType == null))
                            {
                                return false;
                            }
                            else
                            {
                                if (m_StartJobType != null && obj.StartJobType != null)
                                {
                                    if (!obj.StartJobType.Equals(m_StartJobType))
                                    {
                                        return false;
                                    }
                                }

                                if ((m_PrintSetting == null && obj.PrintSetting != null) || (m_PrintSetting != null && obj.PrintSetting == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    if (m_PrintSetting != null && obj.PrintSetting != null)
                                    {
                                        // The PrintSetting comparison walks all fourteen of its
                                        // parts before this method can return true.
                                        if (!obj.PrintSetting.Equals(m_PrintSetting))
                                        {
                                            return false;
                                        }
                                    }

                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The setters keep the caller's references without copying them, so call Clone first when
        /// the stored objects must stay independent of the caller's.
        /// </summary>
        public Common.SessionNS.Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        public String StartJobType
        {
            get { return m_StartJobType; }
            set { m_StartJobType = value; }
        }

        public PrintSetting PrintSetting
        {
            get { return m_PrintSetting; }
            set { m_PrintSetting = value; }
        }
    }
}
