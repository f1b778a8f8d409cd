/*
 * Holds the receive-side values for OpenAPI, port, SSL flag, certificate file path, timeout and
 * keep-alive timeout, with a copy and a value comparison over all five. No value is range-checked,
 * so a negative port or timeout is stored as given.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS
{
    public class ReceiveSetting
    {
        #region variable

        /// <summary>
        /// The value-type fields start at 0 and false, so a new instance reports port 0, SSL off
        /// and zero timeouts until they are set; m_CertificateFilePath starts null.
        /// </summary>
        private int m_Port;
        private bool m_Ssl;
        private string m_CertificateFilePath;
        private int m_Timeout;
        private int m_KeepAliveTimeout;
        #endregion
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public ReceiveSetting()
        {
        }

        #endregion
        #region method

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone (instance is different)</returns>
        public ReceiveSetting Clone()
        {
            // All five values are copied. Four are value types and the path is an immutable
            // string, so the clone shares nothing changeable with the source.
            ReceiveSetting cloneInstance = new ReceiveSetting();
            cloneInstance.Port = m_Port;
            cloneInstance.Ssl = m_Ssl;
            cloneInstance.CertificateFilePath = m_CertificateFilePath;
            cloneInstance.Timeout = m_Timeout;
            cloneInstance.KeepAliveTimeout = m_KeepAliveTimeout;
            return cloneInstance;
        }

        /// <summary>
        /// return true when the specified value has the same value as this instance
        /// </summary>
        /// <param name="obj">object to compare</param>
        /// <returns>true: has the same value, false: doesn't have the same value</returns>
        public bool Equals(ReceiveSetting obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // The numbers and the flag are compared by value, so e.g. ports 8080 and 8080
                // match; the first difference returns false.
                if (!(obj.Port).Equals(this.m_Port))
                {
                    return false;
                }
                if (!(obj.Ssl).Equals(this.m_Ssl))
                {
                    return false;
                }
                // The path follows the same null rules as the other string checks: both null
                // passes, one null fails, and two strings compare ordinally, so "cert.pem" and
                // "Cert.pem" differ.
                if (this.m_CertificateFilePath == null && obj.CertificateFilePath != null ||
                    this.m_CertificateFilePath != null && obj.CertificateFilePath == null)
                {
                    return false;
                }
                else if (this.m_CertificateFilePath != null && obj.CertificateFilePath != null)
                {
                    if (!obj.CertificateFilePath.Equals(this.m_CertificateFilePath))
                    {
                        return false;
                    }
                }
                if (!(obj.Timeout).Equals(this.m_Timeout))
                {
                    return false;
                }
                if (!(obj.KeepAliveTimeout).Equals(this.m_KeepAliveTimeout))
                {
                    return false;
                }
                // e.g. two new instances are equal, since every value is at its default and both
                // paths are null.
                return true;
            }
            return false;
        }

        #endregion

        #region property

        //<summary>
        //Port for openapi
        //</summary>
        public int Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
            }
        }

        //<summary>
        //SSLcommunication
        //</summary>
        public bool Ssl
        {
            get
            {
                return m_Ssl;
            }
            set
            {
                m_Ssl = value;
            }
        }

        //<summary>
        //CertificateFilePath
        //</summary>
        public string CertificateFilePath
        {
            get
            {
                return m_CertificateFilePath;
            }
            set
            {
                m_CertificateFilePath = value;
            }
        }

        //<summary>
        //Timeout
        //</summary>
        public int Timeout
        {
            get
            {
                return m_Timeout;
            }
            // Stored as given with no check, so 0 or a negative value is kept.
            set
            {
                m_Timeout = value;
            }
        }

        //<summary>
        //HTTP Keeplive retention time (sec)
        //</summary>
        public int KeepAliveTimeout
        {
            get
            {
                return m_KeepAliveTimeout;
            }
            set
            {
                m_KeepAliveTimeout = value;
            }
        }

        #endregion
    }
}
