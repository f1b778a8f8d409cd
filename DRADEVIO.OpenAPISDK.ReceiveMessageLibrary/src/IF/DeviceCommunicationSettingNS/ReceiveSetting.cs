#region Export
using System;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary> Receive Setting for OpenAPI </summary>
    public class ReceiveSetting
    {
        /// <summary>
        /// Port is unsigned 16-bit, so values range from 0 to 65535; it widens to int as the
        /// dictionary key.
        /// </summary>
        private ushort m_Port;

        /// <summary> Receive Setting for OpenAPI </summary>
        /// <remarks>  Gets or Sets Port of OpenAPI </remarks>
        /// <value> Port of OpenAPI </value>
        public ushort Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }

        private bool m_Ssl;

        /// <summary> Receive Setting for OpenAPI </summary>
        /// <remarks>  Gets or Sets Ssl of OpenAPI </remarks>
        /// <value>true : SSL Connection</value>
        /// <value>false : non-SSL Connection</value>
        public bool Ssl
        {
            get { return m_Ssl; }
            set { m_Ssl = value; }
        }

        private string m_CertificateFilePath;

        /// <summary> Receive Setting for OpenAPI </summary>
        /// <remarks>  Gets or Sets CertificateFilePath of OpenAPI </remarks>
        /// <value> Certificate File Path of OpenAPI </value>
        public string CertificateFilePath
        {
            get { return m_CertificateFilePath; }
            set { m_CertificateFilePath = value; }
        }

        private string m_SslDllFolderPath;

        /// <summary> Receive Setting for OpenAPI </summary>
        /// <remarks>  Gets or Sets SslDllFolderPath of OpenAPI </remarks>
        /// <value> Folder Path of SSL DLL of OpenAPI </value>
        public string SslDllFolderPath
        {
            get { return m_SslDllFolderPath; }
            set { m_SslDllFolderPath = value; }
        }

        private int m_Timeout;

        /// <summary> Receive Setting for OpenAPI </summary>
        /// <remarks>  Gets or Sets Timeout of OpenAPI </remarks>
        /// <value> Timeout of OpenAPI </value>
        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }


        /// <summary>
        /// -1 asks the listener to answer with close instead of keep-alive.
        /// </summary>
        private int m_KeepAliveTimeout;

        /// <summary> Receive Setting for OpenAPI </summary>
        /// <remarks>  Gets or Sets Timeout of OpenAPI </remarks>
        /// <value> Timeout of OpenAPI when it returns keep-alive to device . If it returns close to device then set as -1</value>
        public int KeepAliveTimeout
        {
            get { return m_KeepAliveTimeout; }
            set { m_KeepAliveTimeout = value; }
        }



        /// <summary>
        ///  constructor of ReceiveSetting
        /// </summary>
        public ReceiveSetting()
        {
        }

        /// <summary>
        ///  Clone
        /// </summary>
        public ReceiveSetting Clone()
        {
            ReceiveSetting clone = new ReceiveSetting();
            clone.Port = this.m_Port;
            clone.Ssl = this.m_Ssl;
            clone.CertificateFilePath = this.m_CertificateFilePath;
            clone.SslDllFolderPath = this.m_SslDllFolderPath;
            clone.Timeout = this.m_Timeout;
            clone.KeepAliveTimeout = this.m_KeepAliveTimeout;

            return clone;
        }


        /// <summary>
        ///  Equals
        /// </summary>
        public bool Equals(ReceiveSetting obj)
        {
            // Port, Ssl and both timeouts must always match; a null path on the argument matches
            // any path on this instance.
            if (obj != null)
            {
                if (!obj.Port.Equals(this.m_Port))
                {
                    return false;
                }
                if (!obj.Ssl.Equals(this.m_Ssl))
                {
                    return false;
                }
                // Path comparison is case-sensitive string equality.
                if (obj.CertificateFilePath != null && !obj.CertificateFilePath.Equals(this.m_CertificateFilePath))
                {
                    return false;
                }
                if (obj.SslDllFolderPath != null && !obj.SslDllFolderPath.Equals(this.m_SslDllFolderPath))
                {
                    return false;
                }
                if (!obj.Timeout.Equals(this.m_Timeout))
                {
                    return false;
                }
                if (!obj.KeepAliveTimeout.Equals(this.m_KeepAliveTimeout))
                {
                    return false;
                }



                return true;
            }
            return false;
        }
    }


}
#endregion
