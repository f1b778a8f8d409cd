/*
 * Groups send settings: a port, an SSL switch and a timeout held as value types, plus three
 * optional sub-settings for API version, API authentication and proxy. Clone copies the value
 * fields and clones each sub-setting that is present. Equals compares the value fields first, then
 * applies the null-or-equal rule to the sub-settings.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceCommunicationSettingNS
{
    public class SendSetting
    {
        /// <summary>
        /// Port and Timeout default to 0 and Ssl to false, because the constructor leaves them
        /// unset. No range checks apply, so a negative port or timeout is stored as given.
        /// </summary>
        private int m_Port;
        private Boolean m_Ssl;
        private int m_Timeout;
        private OpenAPIVersion m_OpenAPIVersion;
        private OpenAPIAuthentication m_OpenAPIAuthentication;
        private ProxySetting m_ProxySetting;
        public SendSetting()
        {
            m_OpenAPIVersion = null;
            m_OpenAPIAuthentication = null;
            m_ProxySetting = null;
        }

        /// <summary>
        /// Copies the value fields directly. Each reference member is replaced by its own Clone
        /// result when set and left null when not.
        /// </summary>
        public SendSetting Clone()
        {
            SendSetting ret = new SendSetting();
            ret.Port = m_Port;
            ret.Ssl = m_Ssl;
            ret.Timeout = m_Timeout;
            if (null != m_OpenAPIVersion)
            {
                ret.OpenAPIVersion = m_OpenAPIVersion.Clone();
            }
            if (null != m_OpenAPIAuthentication)
            {
                ret.OpenAPIAuthentication = m_OpenAPIAuthentication.Clone();
            }
            if (null != m_ProxySetting)
            {
                ret.ProxySetting = m_ProxySetting.Clone();
            }
            return ret;
        }

        /// <summary>
        /// A null argument gives false. Port, Ssl and Timeout compare by value, so a Port of 443
        /// against 8443 fails at once. Then OpenAPIVersion, OpenAPIAuthentication and ProxySetting
        /// must each be null on both sides or satisfy their own Equals. The method returns at the
        /// first difference.
        /// </summary>
        public bool Equals(SendSetting obj)
        {
            if (null != obj)
            {
                if (!obj.Port.Equals(m_Port))
                {
                    return false;
                }
                if (!obj.Ssl.Equals(m_Ssl))
                {
                    return false;
                }
                // Timeout is read into a local before the comparison; the result is the same as
                // comparing the property directly.
                int s = obj.Timeout;
                if (!s.Equals(m_Timeout))
                {
                    return false;
                }
                if (null == m_OpenAPIVersion && null != obj.OpenAPIVersion
                    || null != m_OpenAPIVersion && null == obj.OpenAPIVersion)
                {
                    return false;
                }
                if (null != m_OpenAPIVersion && null != obj.OpenAPIVersion
                    && !obj.OpenAPIVersion.Equals(m_OpenAPIVersion))
                {
                    return false;
                }
                if (null == m_OpenAPIAuthentication && null != obj.OpenAPIAuthentication
                    || null != m_OpenAPIAuthentication && null == obj.OpenAPIAuthentication)
                {
                    return false;
                }
                if (null != m_OpenAPIAuthentication && null != obj.OpenAPIAuthentication
                    && !obj.OpenAPIAuthentication.Equals(m_OpenAPIAuthentication))
                {
                    return false;
                }
                if (null == m_ProxySetting && null != obj.ProxySetting
                    || null != m_ProxySetting && null == obj.ProxySetting)
                {
                    return false;
                }
                if (null != m_ProxySetting && null != obj.ProxySetting
                    && !obj.ProxySetting.Equals(m_ProxySetting))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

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

        public Boolean Ssl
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

        /// <summary>
        /// The class does not fix a unit for the timeout; it stores the integer as given.
        /// </summary>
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

        public OpenAPIVersion OpenAPIVersion
        {
            get
            {
                return m_OpenAPIVersion;
            }
            set
            {
                m_OpenAPIVersion = value;
            }
        }

        public OpenAPIAuthentication OpenAPIAuthentication
        {
            get
            {
                return m_OpenAPIAuthentication;
            }
            set
            {
                m_OpenAPIAuthentication = value;
            }
        }

        public ProxySetting ProxySetting
        {
            get
            {
                return m_ProxySetting;
            }
            set
            {
                m_ProxySetting = value;
            }
        }
    }
}
