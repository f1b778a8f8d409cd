/*
 * Holds receive-side connection settings: a port, an SSL flag, two timeouts and a certificate file
 * path. Clone copies every field, and Equals compares all five. Only the path needs null handling,
 * because the other four are value types. No range is enforced, so any int is accepted for the
 * port and both timeouts.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// This represents the entity for RECEIVE SETTING.
    /// </summary>
    public class ReceiveSetting
    {
        #region private member variables

        /// <summary>
        /// The value-type fields are not set in the constructor, so a new object has port 0, Ssl
        /// false, both timeouts 0 and a null path.
        /// </summary>
        private int m_Port;

        private bool m_Ssl;

        private string m_CertificateFilePath;

        private int m_Timeout;

        private int m_KeepAliveTimeout;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public ReceiveSetting()
        {
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned ReceiveSetting object.</returns>
        public ReceiveSetting Clone()
        {
            ReceiveSetting o = new ReceiveSetting();
            // Assigning value types copies them, and the path string is immutable, so nothing in
            // the copy can change through the source.
            o.Port = m_Port;
            o.Ssl = m_Ssl;
            o.CertificateFilePath = m_CertificateFilePath;
            o.Timeout = m_Timeout;
            o.KeepAliveTimeout = m_KeepAliveTimeout;
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(ReceiveSetting obj)
        {
            // This overload is chosen only for arguments typed as ReceiveSetting; a null argument
            // returns false.
            if (obj != null)
            {
                // Fields are checked in declaration order. For example, two settings with Port
                // 8080 whose Ssl flags differ pass the port check and return false at the Ssl
                // check.
                if (!(obj.Port.Equals(m_Port))) return false;
                if (!(obj.Ssl.Equals(m_Ssl))) return false;
                // The path is compared ordinally and case-sensitively, so two spellings of a path
                // that differ only in letter case count as different settings; two null paths
                // count as equal.
                if ((null == m_CertificateFilePath && null != obj.CertificateFilePath) || (null != m_CertificateFilePath && null == obj.CertificateFilePath)) return false;
                if ((null != m_CertificateFilePath && null != obj.CertificateFilePath) && (!obj.CertificateFilePath.Equals(m_CertificateFilePath))) return false;
                if (!(obj.Timeout.Equals(m_Timeout))) return false;
                if (!(obj.KeepAliveTimeout.Equals(m_KeepAliveTimeout))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties

        /// <summary>
        /// Property <see cref="Port"/>
        /// </summary>
        public int Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }
        /// <summary>
        /// Property <see cref="Ssl"/>
        /// </summary>
        public bool Ssl
        {
            get { return m_Ssl; }
            set { m_Ssl = value; }
        }
        /// <summary>
        /// Property <see cref="CertificateFilePath"/>
        /// </summary>
        public string CertificateFilePath
        {
            get { return m_CertificateFilePath; }
            set { m_CertificateFilePath = value; }
        }
        /// <summary>
        /// Property <see cref="Timeout"/>
        /// </summary>
        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }
        /// <summary>
        /// Property <see cref="KeepAliveTimeout"/>
        /// </summary>
        public int KeepAliveTimeout
        {
            get { return m_KeepAliveTimeout; }
            set { m_KeepAliveTimeout = value; }
        }

        #endregion
    }

}
