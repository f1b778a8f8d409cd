/*
 * Holds the parts of one close-screen request as nullable child objects and converts it to and
 * from XML through the inherited DataModelsBase serializer. Each of the seven child slots
 * (function version, session, application registration, device information, user, screen and print
 * setting) starts null and stays null until a caller assigns it through its property. Clone and
 * Equals walk the same seven slots in the same order. A slot added to the class must therefore be
 * added to the fields, the constructor, Clone, Equals and the properties together, or copies and
 * comparisons will silently ignore it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{

    /// <summary>
    /// This represents the entity for XmlRoot.
    /// </summary>
    public class DevReqExtCloseScreen : DataModelsBase
    {

        #region private member variables

        /// <summary>
        /// Types qualified with Common come from shared namespaces; the unqualified child types
        /// below resolve through this file's own namespace and its usings.
        /// </summary>
        private MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        private MessagePullBrowser3_6Library.IF.Common.SessionNS.Session m_Session;

        private ApplicationRegistration m_ApplicationRegistration;

        private DeviceInformation m_DeviceInformation;

        private User m_User;

        private Screen m_Screen;

        private PrintSetting m_PrintSetting;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public DevReqExtCloseScreen()
        {
            // These explicit nulls match the field defaults, so a new request carries no child
            // elements until the caller sets them.
            m_FunctionVersion = null;
            m_Session = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_Screen = null;
            m_PrintSetting = null;
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Convert from class to xml string.
        /// </summary>
        /// <returns>Xml string.</returns>
        new public String XmlSerialize()
        {
            // The new keyword hides the base method rather than overriding it, so a caller holding
            // this object as DataModelsBase reaches the base version directly; both paths give the
            // same string because this one only forwards.
            return base.XmlSerialize();
        }
        /// <summary>
        /// Convert from xml string to class.
        /// </summary>
        /// <param name="s">Xml string.</param>
        /// <returns>DevReqExtCloseScreen object.</returns>
        new public DevReqExtCloseScreen XmlDeserialize(String s)
        {
            // The base result is cast back to this type. A null result stays null, while an object
            // of another type would throw InvalidCastException.
            return (DevReqExtCloseScreen)base.XmlDeserialize(s);
        }
        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned DevReqExtCloseScreen object.</returns>
        public DevReqExtCloseScreen Clone()
        {
            // Each non-null child is copied through its own Clone, so the copy does not reuse the
            // source's child objects; null children are skipped and stay null in the copy, as the
            // constructor left them.
            DevReqExtCloseScreen o = new DevReqExtCloseScreen();
            if (m_FunctionVersion != null) o.FunctionVersion = m_FunctionVersion.Clone();
            if (m_Session != null) o.Session = m_Session.Clone();
            if (m_ApplicationRegistration != null) o.ApplicationRegistration = m_ApplicationRegistration.Clone();
            if (m_DeviceInformation != null) o.DeviceInformation = m_DeviceInformation.Clone();
            if (m_User != null) o.User = m_User.Clone();
            if (m_Screen != null) o.Screen = m_Screen.Clone();
            if (m_PrintSetting != null) o.PrintSetting = m_PrintSetting.Clone();
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(DevReqExtCloseScreen obj)
        {
            // This overload takes the concrete type, so the compiler picks it only for arguments
            // typed as DevReqExtCloseScreen; a null argument is never equal.
            if (obj != null)
            {
                // Each slot uses the same pair of tests: exactly one side null returns false, both
                // null passes, and two non-null children are compared by the child's own Equals.
                // For example, a request with only Screen set, compared with its own clone, passes
                // every pair and returns true; set PrintSetting on one side only and the last pair
                // returns false.
                if ((null == m_FunctionVersion && null != obj.FunctionVersion) || (null != m_FunctionVersion && null == obj.FunctionVersion)) return false;
                if ((null != m_FunctionVersion && null != obj.FunctionVersion) && (!obj.FunctionVersion.Equals(m_FunctionVersion))) return false;
                if ((null == m_Session && null != obj.Session) || (null != m_Session && null == obj.Session)) return false;
                if ((null != m_Session && null != obj.Session) && (!obj.Session.Equals(m_Session))) return false;
                if ((null == m_ApplicationRegistration && null != obj.ApplicationRegistration) || (null != m_ApplicationRegistration && null == obj.ApplicationRegistration)) return false;
                if ((null != m_ApplicationRegistration && null != obj.ApplicationRegistration) && (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))) return false;
                if ((null == m_DeviceInformation && null != obj.DeviceInformation) || (null != m_DeviceInformation && null == obj.DeviceInformation)) return false;
                if ((null != m_DeviceInformation && null != obj.DeviceInformation) && (!obj.DeviceInformation.Equals(m_DeviceInformation))) return false;
                if ((null == m_User && null != obj.User) || (null != m_User && null == obj.User)) return false;
                if ((null != m_User && null != obj.User) && (!obj.User.Equals(m_User))) return false;
                if ((null == m_Screen && null != obj.Screen) || (null != m_Screen && null == obj.Screen)) return false;
                if ((null != m_Screen && null != obj.Screen) && (!obj.Screen.Equals(m_Screen))) return false;
                if ((null == m_PrintSetting && null != obj.PrintSetting) || (null != m_PrintSetting && null == obj.PrintSetting)) return false;
                if ((null != m_PrintSetting && null != obj.PrintSetting) && (!obj.PrintSetting.Equals(m_PrintSetting))) return false;
                // This point is reached only when all seven slots have matched.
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
        /// Property <see cref="MessagePullBrowser3_6Library.IF.Common.SessionNS.Session"/>
        /// </summary>
        public MessagePullBrowser3_6Library.IF.Common.SessionNS.Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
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
        /// Property <see cref="User"/>
        /// </summary>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }
        /// <summary>
        /// Property <see cref="Screen"/>
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }
        /// <summary>
        /// Property <see cref="PrintSetting"/>
        /// </summary>
        public PrintSetting PrintSetting
        {
            get { return m_PrintSetting; }
            set { m_PrintSetting = value; }
        }

        #endregion

    }

}
