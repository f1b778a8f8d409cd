/*
 * Holds the parts of one set-print-limitation request, six nullable child objects, and converts it
 * to and from XML through the inherited DataModelsBase serializer. Clone builds a copy by cloning
 * each non-null child. Equals compares the children in declaration order and returns false at the
 * first slot where one side is null and the other is not, or where the two children differ. Any
 * slot added later has to be added to the constructor, Clone, Equals and the properties together.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtSetPrintLimitationNS
{

    /// <summary>
    /// This represents the entity for XmlRoot.
    /// </summary>
    public class DevReqExtSetPrintLimitation : DataModelsBase
    {

        #region private member variables

        private MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        private ApplicationRegistration m_ApplicationRegistration;

        private DeviceInformation m_DeviceInformation;

        /// <summary>
        /// Session is named here without the Common.SessionNS qualifier that the other request
        /// types use, so it binds to whichever type named Session this file's namespace and usings
        /// supply; Clone and Equals reach it only through that type's own Clone and Equals.
        /// </summary>
        private Session m_Session;

        private User m_User;

        /// <summary>
        /// This slot starts null, and a request whose PrintLimitation is null is equal only to
        /// another request whose PrintLimitation is also null.
        /// </summary>
        private PrintLimitation m_PrintLimitation;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public DevReqExtSetPrintLimitation()
        {
            // Matches the field defaults, so a new request has every slot empty until its
            // properties are set.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
            m_PrintLimitation = null;
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Convert from class to xml string.
        /// </summary>
        /// <returns>Xml string.</returns>
        new public String XmlSerialize()
        {
            // The new keyword hides rather than overrides, so calls through a DataModelsBase
            // reference go straight to the base; this method only forwards.
            return base.XmlSerialize();
        }
        /// <summary>
        /// Convert from xml string to class.
        /// </summary>
        /// <param name="s">Xml string.</param>
        /// <returns>DevReqExtSetPrintLimitation object.</returns>
        new public DevReqExtSetPrintLimitation XmlDeserialize(String s)
        {
            // The base result is cast back to this type. A null result stays null, and an object
            // of another type throws InvalidCastException.
            return (DevReqExtSetPrintLimitation)base.XmlDeserialize(s);
        }
        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned DevReqExtSetPrintLimitation object.</returns>
        public DevReqExtSetPrintLimitation Clone()
        {
            // Null children are skipped, so they stay null in the copy, and each present child is
            // replaced by its own Clone result rather than shared.
            DevReqExtSetPrintLimitation o = new DevReqExtSetPrintLimitation();
            if (m_FunctionVersion != null) o.FunctionVersion = m_FunctionVersion.Clone();
            if (m_ApplicationRegistration != null) o.ApplicationRegistration = m_ApplicationRegistration.Clone();
            if (m_DeviceInformation != null) o.DeviceInformation = m_DeviceInformation.Clone();
            if (m_Session != null) o.Session = m_Session.Clone();
            if (m_User != null) o.User = m_User.Clone();
            if (m_PrintLimitation != null) o.PrintLimitation = m_PrintLimitation.Clone();
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(DevReqExtSetPrintLimitation obj)
        {
            // The overload is picked only for arguments typed as DevReqExtSetPrintLimitation; a
            // null argument gives false.
            if (obj != null)
            {
                // A null on exactly one side returns false, a null on both sides passes, and two
                // present children are compared with the child's Equals. The method returns at the
                // first failing pair.
                if ((null == m_FunctionVersion && null != obj.FunctionVersion) || (null != m_FunctionVersion && null == obj.FunctionVersion)) return false;
                if ((null != m_FunctionVersion && null != obj.FunctionVersion) && (!obj.FunctionVersion.Equals(m_FunctionVersion))) return false;
                if ((null == m_ApplicationRegistration && null != obj.ApplicationRegistration) || (null != m_ApplicationRegistration && null == obj.ApplicationRegistration)) return false;
                if ((null != m_ApplicationRegistration && null != obj.ApplicationRegistration) && (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))) return false;
                if ((null == m_DeviceInformation && null != obj.DeviceInformation) || (null != m_DeviceInformation && null == obj.DeviceInformation)) return false;
                if ((null != m_DeviceInformation && null != obj.DeviceInformation) && (!obj.DeviceInformation.Equals(m_DeviceInformation))) return false;
                if ((null == m_Session && null != obj.Session) || (null != m_Session && null == obj.Session)) return false;
                if ((null != m_Session && null != obj.Session) && (!obj.Session.Equals(m_Session))) return false;
                if ((null == m_User && null != obj.User) || (null != m_User && null == obj.User)) return false;
                if ((null != m_User && null != obj.User) && (!obj.User.Equals(m_User))) return false;
                if ((null == m_PrintLimitation && null != obj.PrintLimitation) || (null != m_PrintLimitation && null == obj.PrintLimitation)) return false;
                if ((null != m_PrintLimitation && null != obj.PrintLimitation) && (!obj.PrintLimitation.Equals(m_PrintLimitation))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties

        /// <summary>Property <see cref="MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion"/></summary>
        public MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        /// <summary>
        /// Property <see cref="ApplicationRegistration"/>
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
        /// <summary>
        /// Property <see cref="DeviceInformation"/>
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }
        /// <summary>
        /// Property <see cref="Session"/>
        /// </summary>
        public Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }
        /// <summary>
        /// Property <see cref="User"/>
        /// </summary>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }
        /// <summary>
        /// Property <see cref="PrintLimitation"/>
        /// </summary>
        public PrintLimitation PrintLimitation
        {
            get { return m_PrintLimitation; }
            set { m_PrintLimitation = value; }
        }

        #endregion

    }

}
