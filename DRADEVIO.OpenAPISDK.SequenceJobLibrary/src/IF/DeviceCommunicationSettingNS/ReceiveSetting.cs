/*
 * Holds the settings for receiving device communication: port, SSL flag, certificate file path,
 * communication timeout and keep-alive timeout. Only the keep-alive timeout starts at a nonzero
 * value. Clone reproduces all five fields and Equals compares all five, so a new setting must be
 * added to both.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    ///  ReceiveSetting
    /// </summary>
    public class ReceiveSetting
    {
        /// <summary>
        /// RECVIP Port
        /// </summary>
        private int m_Port;
        /// <summary>
        /// RECVIP SSL
        /// </summary>
        private bool m_Ssl;
        /// <summary>
        /// RECVIP Certificate Path
        /// </summary>
        private string m_CertificateFilePath;
        /// <summary>
        /// Device Communication timeout
        /// </summary>
        private int m_Timeout;
        /// <summary>
        /// RECVIP keep alive timeout
        /// </summary>
        private int m_KeepAliveTimeout;

        /// <summary>
        /// Create ReceiveSetting
        /// </summary>
        public ReceiveSetting()
        {
            // Port and Timeout start at 0, Ssl at false and CertificateFilePath at null. Clone
            // also starts from this 10000 and then overwrites it with the source's value, so a
            // source set to 5000 clones as 5000.
            m_KeepAliveTimeout = 10000;
        }

        /// <summary>
        /// Create Clone
        /// </summary>
        /// <returns>ReceiveSetting</returns>
        public ReceiveSetting Clone()
        {
            // Value fields are copied directly; the certificate path string is shared, which
            // matches a copy because strings are immutable.
            ReceiveSetting work = new ReceiveSetting();

            work.Port = this.m_Port;
            work.Ssl = this.m_Ssl;
            work.CertificateFilePath = this.m_CertificateFilePath;
            work.Timeout = this.m_Timeout;
            work.KeepAliveTimeout = this.m_KeepAliveTimeout;
            return work;
        }

        /// <summary>
        /// Compare ReceiveSetting
        /// </summary>
        /// <param name="obj">ReceiveSetting</param>
        /// <returns>true: equals false:not equals</returns>
        public bool Equals(ReceiveSetting obj)
        {
            // A null argument is unequal. The checks then run in field order and return false at
            // the first difference.
            if (obj != null)

            {
                int port = obj.Port;
                if (!port.Equals(this.m_Port))
                {
                    return false;
                }

                if (!obj.Ssl.Equals(this.m_Ssl))
                {
                    return false;
                }

                // A null path and a non-null path differ, and two null paths match. Otherwise the
                // ordinal, case-sensitive string comparison decides, so paths that differ only in
                // letter case are unequal.
                if (m_CertificateFilePath == null && obj.CertificateFilePath != null ||
                    m_CertificateFilePath != null && obj.CertificateFilePath == null)
                {
                    return false;
                }

                if (m_CertificateFilePath != null && obj.CertificateFilePath != null && !obj.CertificateFilePath.Equals(m_CertificateFilePath))
                {
                    return false;
                }


                int timeout = obj.Timeout;
                if (!timeout.Equals(this.m_Timeout))
                {
                    return false;
                }

                // KeepAliveTimeout takes part in equality, so an instance left at the default
                // 10000 differs from one set to any other value.
                if (!obj.KeepAliveTimeout.Equals(this.m_KeepAliveTimeout))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Port
        /// </summary>
        public int Port
        {
            set { m_Port = value; }
            get { return m_Port; }
        }

        /// <summary>
        /// SSL
        /// </summary>
        public bool Ssl
        {
            set { m_Ssl = value; }
            get { return m_Ssl; }
        }

        /// <summary>
        /// CertificateFilePath
        /// </summary>
        public string CertificateFilePath
        {
            set { m_CertificateFilePath = value; }
            get { return m_CertificateFilePath; }
        }

        /// <summary>
        /// Timeout
        /// </summary>
        public int Timeout
        {
            set { m_Timeout = value; }
            get { return m_Timeout; }
        }

        /// <summary>
        /// KeepAliveTimeout
        /// </summary>
        public int KeepAliveTimeout
        {
            set { m_KeepAliveTimeout = value; }
            get { return m_KeepAliveTimeout; }
        }
    }
}
