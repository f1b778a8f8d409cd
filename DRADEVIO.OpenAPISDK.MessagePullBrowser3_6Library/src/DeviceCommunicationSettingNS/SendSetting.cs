/*
 * Groups the settings used to talk to the device: a port number, an SSL flag, a timeout, and three
 * optional children for the API version, API authentication and proxy. Clone copies the three
 * value fields directly and gives the copy its own instance of each child through that child's
 * Clone. Equals compares the value fields first and then each child in the same order as Clone,
 * returning false at the first difference, with a null child equal only to another null child.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Information to communicate with MFP
    /// </summary>
    public class SendSetting
    {
        #region Private Fields

        /// <summary>
        /// Port, Ssl and Timeout are value types, so an unset instance holds 0, false and 0; this
        /// code fixes no unit for Timeout and makes no range check on either number.
        /// </summary>
        private int m_Port;
        private bool m_Ssl;
        private int m_Timeout;
        /// <summary>
        /// The three children start null and change only through their properties, which store the
        /// given reference without copying.
        /// </summary>
        private OpenAPIVersion m_OpenAPIVersion;
        private OpenAPIAuthentication m_OpenAPIAuthentication;
        private ProxySetting m_ProxySetting;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// SendSetting constructor
        /// </summary>
        public SendSetting()
        {
            m_OpenAPIVersion = null;
            m_OpenAPIAuthentication = null;
            m_ProxySetting = null;

        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the SendSetting instance</returns>
        public SendSetting Clone()
        {
            SendSetting sendSetting = new SendSetting();

            // Value-type fields copy by value, so nothing is shared for these three.
            sendSetting.Port = m_Port;
            sendSetting.Ssl = m_Ssl;
            sendSetting.Timeout = m_Timeout;
            if (m_OpenAPIVersion != null)
            {
                // Each child is cloned rather than shared, so changing the copy's version,
                // authentication or proxy does not reach this instance; null children stay null.
                sendSetting.OpenAPIVersion = m_OpenAPIVersion.Clone();
            }
            if (m_OpenAPIAuthentication != null)
            {
                sendSetting.OpenAPIAuthentication = m_OpenAPIAuthentication.Clone();
            }
            if (m_ProxySetting != null)
            {
                sendSetting.ProxySetting = m_ProxySetting.Clone();
            }
            return sendSetting;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(SendSetting obj)
        {
            if (obj != null)
            {
                // int and bool Equals compare values, so ports 443 and 443 match while 80 and 443
                // do not.
                if (!obj.Port.Equals(m_Port))
                {
                    return false;
                }
                if (!obj.Ssl.Equals(m_Ssl))
                {
                    return false;
                }
                if (!obj.Timeout.Equals(m_Timeout))
                {
                    return false;
                }
                // From here each child uses the same two steps: a null on only one side returns
                // false, and when both are present the child's own Equals decides.
                if ((m_OpenAPIVersion == null && obj.OpenAPIVersion != null) || (m_OpenAPIVersion != null && obj.OpenAPIVersion == null))
                {
                    return false;
                }
                if (m_OpenAPIVersion != null && obj.OpenAPIVersion != null)
                {
                    if (!obj.OpenAPIVersion.Equals(m_OpenAPIVersion))
                    {
                        return false;
                    }
                }
                if ((m_OpenAPIAuthentication == null && obj.OpenAPIAuthentication != null) || (m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication == null))
                {
                    return false;
                }
                if (m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication != null)
                {
                    if (!obj.OpenAPIAuthentication.Equals(m_OpenAPIAuthentication))
                    {
                        return false;
                    }
                }
                if ((m_ProxySetting == null && obj.ProxySetting != null) || (m_ProxySetting != null && obj.ProxySetting == null))
                {
                    return false;
                }
                if (m_ProxySetting != null && obj.ProxySetting != null)
                {
                    if (!obj.ProxySetting.Equals(m_ProxySetting))
                    {
                        return false;
                    }
                }
                // Reached only when every field and child agreed, so two fresh instances compare
                // equal.
                return true;
            }
            else
            {
                // A null argument is never equal.
                return false;
            }
        }
        #endregion

        #region Property

        /// <summary>
        /// Port property
        /// </summary>
        public int Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }
        /// <summary>
        /// Ssl property
        /// </summary>
        public bool Ssl
        {
            get { return m_Ssl; }
            set { m_Ssl = value; }
        }
        /// <summary>
        /// Timeout property
        /// </summary>
        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }
        /// <summary>
        /// OpenAPIVersion property
        /// </summary>
        public OpenAPIVersion OpenAPIVersion
        {
            get { return m_OpenAPIVersion; }
            set { m_OpenAPIVersion = value; }
        }
        /// <summary>
        /// OpenAPIAuthentication property
        /// </summary>
        public OpenAPIAuthentication OpenAPIAuthentication
        {
            get { return m_OpenAPIAuthentication; }
            set { m_OpenAPIAuthentication = value; }
        }
        /// <summary>
        /// ProxySetting property
        /// </summary>
        public ProxySetting ProxySetting
        {
            get { return m_ProxySetting; }
            set { m_ProxySetting = value; }
        }
        #endregion
    }
}
