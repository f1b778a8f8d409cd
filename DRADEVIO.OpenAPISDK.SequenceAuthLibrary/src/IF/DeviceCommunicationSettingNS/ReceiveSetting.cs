/*
 * Holds the receive-side connection values for the communication settings body: a port, an SSL
 * flag, a certificate file path, a timeout and a keep-alive timeout. A new instance sets only the
 * keep-alive timeout; the others keep the language defaults until assigned through the properties.
 * Clone and Equals both walk the same five values, so a field added to the class must be added to
 * both, or copies and comparisons will silently ignore it.
 */
using System;
using System.Xml.Serialization;
using System.Collections;



namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
//SOAPは未対応
//=============================================================
// Resource Name 	: "/sequence/communication"
// Method        	: PUT
// Parameter     	: -
// Header        	: -
// Body          	: /sequence/communication
// Response      	: 200
//=============================================================

    //======================================================================
    //
    //	class ReceiveSetting （受信設定）
    //  ・有効な通信方式WSまたはRESTが存在している場合、必ず設定する必要がある
    //  ・無効な通信方式WSまたはRESTが存在する場合、設定は無効
    //
    //======================================================================    
    public class ReceiveSetting
    {
        /// <summary>
        /// Port number. No range is checked here, so any int, including 0 or a negative value, is
        /// stored as given.
        /// </summary>
        private int m_Port;
        private bool m_Ssl;
        /// <summary>
        /// May be null; Equals treats two nulls as a match.
        /// </summary>
        private string m_CertificateFilePath;
        /// <summary>
        /// Timeout and KeepAliveTimeout are plain ints, and nothing in this class checks their
        /// range.
        /// </summary>
        private int m_Timeout;
        private int m_KeepAliveTimeout;
        //======================================================================
        //
        //	public
        //
        //======================================================================
        //----------------------------------------------------------------------
        // Class method
        //----------------------------------------------------------------------
        public ReceiveSetting()
        {
            // Only this field gets a starting value, so a fresh instance has Port 0, Ssl false,
            // CertificateFilePath null, Timeout 0 and KeepAliveTimeout 10000.
            m_KeepAliveTimeout = 10000;
        }
        //----------------------------------------------------------------------
        public ReceiveSetting Clone()
        {
            // Builds a separate instance and copies each value through the setters. The path
            // string is shared, which keeps the copies independent because strings are immutable.
            ReceiveSetting o = new ReceiveSetting();

            o.Port = m_Port;
            o.Ssl = m_Ssl;
            o.CertificateFilePath = m_CertificateFilePath;
            o.Timeout = m_Timeout;
            o.KeepAliveTimeout = m_KeepAliveTimeout;

            return o;

        }
        //----------------------------------------------------------------------
        public bool Equals(ReceiveSetting obj)
        {
            //----------
            //	「突合して一致し、恒等的に等価である」
            //	という関係を表現する
            //----------
            if (!(obj == null))
            {
                //==========
                //	obj	と     this とを比較する
                //==========

                //  m_Port
                if (!(obj.Port.Equals(m_Port)))
                {
                    // The first mismatch ends the comparison; the checks run Port, Ssl, path,
                    // Timeout, then KeepAliveTimeout.
                    return false;
                }


                //  m_Ssl
                if (!(obj.Ssl.Equals(m_Ssl)))
                {
                    return false;
                }


                //  m_CertificateFilePath
                if ((m_CertificateFilePath == null && obj.CertificateFilePath != null) || (m_CertificateFilePath != null && obj.CertificateFilePath == null))
                {
                    // Exactly one side null counts as different; for example, null against ""
                    // returns false.
                    return false;
                }
                else if ((m_CertificateFilePath != null && obj.CertificateFilePath != null && !(obj.CertificateFilePath.Equals(m_CertificateFilePath))))
                {
                    // Both paths are non-null here, and string.Equals is ordinal and
                    // case-sensitive, so "cert.pfx" and "CERT.pfx" differ.
                    return false;
                }


                //  m_Timeout
                if (!(obj.Timeout.Equals(m_Timeout)))
                {
                    return false;
                }


                //  m_KeepAliveTimeout
                if (!(obj.KeepAliveTimeout.Equals(m_KeepAliveTimeout)))
                {
                    return false;
                }


                // Reached only when all five values match.
                return true; // 一致
            }
            // A null argument is never equal. Because this overload takes ReceiveSetting, calls
            // made through an object-typed reference use the inherited object.Equals instead.
            return false;
        }

        //======================================================================
        //
        //	protected
        //
        //======================================================================

        //======================================================================
        //
        //	internal
        //
        //======================================================================

        //======================================================================
        //
        //	private
        //
        //======================================================================

        //======================================================================
        //	Element Accessor Methods			
        //======================================================================
        public int Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                // Stored without validation.
                m_Port = value;
            }
        }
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
        public int Timeout
        {
            get
            {
                return m_Timeout;
            }
            set
            {
                m_Timeout = value;
            }
        }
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
    }
}
