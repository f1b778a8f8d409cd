/*
 * Holds the parts of one get-screen request, six nullable child objects plus a language code
 * string, and converts it to and from XML through the inherited DataModelsBase serializer. Clone
 * and Equals visit the same seven members in declaration order. Clone copies each child through
 * its own Clone, and Equals returns false at the first difference. Langcode is the only plain
 * string member, so it is copied by reference and compared by string equality instead of going
 * through a child type.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetScreenNS
{

    /// <summary>
    /// This represents the entity for XmlRoot.
    /// </summary>
    public class DevReqExtGetScreen : DataModelsBase
    {

        #region private member variables

        private MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        private ApplicationRegistration m_ApplicationRegistration;

        private DeviceInformation m_DeviceInformation;

        private MessagePullBrowser3_6Library.IF.Common.SessionNS.Session m_Session;

        private User m_User;

        private MessagePullBrowser3_6Library.IF.Common.EventInfoNS.EventInfo m_EventInfo;

        /// <summary>
        /// Because this is a string, it needs no cloning, unlike the child objects; null means the
        /// request carries no language code.
        /// </summary>
        private string m_Langcode;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public DevReqExtGetScreen()
        {
            // Langcode is not reset here, but as a reference field it also starts null, so every
            // member of a new request is empty.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
            m_EventInfo = null;
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Convert from class to xml string.
        /// </summary>
        /// <returns>Xml string.</returns>
        new public String XmlSerialize()
        {
            // The new keyword hides rather than overrides, so a DataModelsBase reference calls the
            // base method directly; this version only forwards, so the output is the same.
            return base.XmlSerialize();
        }
        /// <summary>
        /// Convert from xml string to class.
        /// </summary>
        /// <param name="s">Xml string.</param>
        /// <returns>DevReqExtGetScreen object.</returns>
        new public DevReqExtGetScreen XmlDeserialize(String s)
        {
            // The base result is cast to this type. A null result stays null, and an object of
            // another type would throw InvalidCastException.
            return (DevReqExtGetScreen)base.XmlDeserialize(s);
        }
        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned DevReqExtGetScreen object.</returns>
        public DevReqExtGetScreen Clone()
        {
            // Children are cloned only when non-null, so a missing element stays missing in the
            // copy. Langcode is assigned directly because strings are immutable, and sharing the
            // instance cannot let a change to one request show in the other.
            DevReqExtGetScreen o = new DevReqExtGetScreen();
            if (m_FunctionVersion != null) o.FunctionVersion = m_FunctionVersion.Clone();
            if (m_ApplicationRegistration != null) o.ApplicationRegistration = m_ApplicationRegistration.Clone();
            if (m_DeviceInformation != null) o.DeviceInformation = m_DeviceInformation.Clone();
            if (m_Session != null) o.Session = m_Session.Clone();
            if (m_User != null) o.User = m_User.Clone();
            if (m_EventInfo != null) o.EventInfo = m_EventInfo.Clone();
            o.Langcode = m_Langcode;
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(DevReqExtGetScreen obj)
        {
            // The overload is chosen only for arguments typed as DevReqExtGetScreen; a null
            // argument always gives false.
            if (obj != null)
            {
                // Each member uses a pair of tests. A null on exactly one side returns false, and
                // a null on both sides passes. When both sides are non-null, the children are
                // compared with the child type's own Equals.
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
                if ((null == m_EventInfo && null != obj.EventInfo) || (null != m_EventInfo && null == obj.EventInfo)) return false;
                if ((null != m_EventInfo && null != obj.EventInfo) && (!obj.EventInfo.Equals(m_EventInfo))) return false;
                // Langcode is compared with String.Equals, which is ordinal and case-sensitive, so
                // codes that differ only in letter case count as different requests; two null
                // codes count as equal.
                if ((null == m_Langcode && null != obj.Langcode) || (null != m_Langcode && null == obj.Langcode)) return false;
                if ((null != m_Langcode && null != obj.Langcode) && (!obj.Langcode.Equals(m_Langcode))) return false;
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
        /// Property <see cref="MessagePullBrowser3_6Library.IF.Common.SessionNS.Session"/>
        /// </summary>
        public MessagePullBrowser3_6Library.IF.Common.SessionNS.Session Session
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
        /// Property <see cref="MessagePullBrowser3_6Library.IF.Common.EventInfoNS.EventInfo"/>
        /// </summary>
        public MessagePullBrowser3_6Library.IF.Common.EventInfoNS.EventInfo EventInfo
        {
            get { return m_EventInfo; }
            set { m_EventInfo = value; }
        }
        /// <summary>
        /// Property <see cref="Langcode"/>
        /// </summary>
        public string Langcode
        {
            get { return m_Langcode; }
            set { m_Langcode = value; }
        }

        #endregion

    }

}
