/*
 * Models a request carrying a function version, application registration, device information,
 * session, user, screen and language code, built on DataModelsBase for XML conversion.
 * XmlSerialize and XmlDeserialize forward to the base class and only narrow the returned type.
 * Clone deep-copies every nested object through its own Clone and copies Langcode as a string,
 * while Equals checks the same seven members in declaration order and stops at the first
 * difference. All members start null.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetDataNS
{
    public class DevReqExtGetData : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private global::DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        /// <summary>
        /// The fully qualified name ties this field to Common.SessionNS.Session, which is distinct
        /// from the Session class declared in DevReqExtSetPrintLimitationNS.
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS.Session m_Session;
        private User m_User;
        private Screen m_Screen;
        /// <summary>
        /// Langcode is the only plain string member; it is not nulled in the constructor but starts
        /// null anyway, as a reference-type field.
        /// </summary>
        private string m_Langcode;

        public DevReqExtGetData()
        {
            this.m_FunctionVersion = null;
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_Session = null;
            this.m_User = null;
            this.m_Screen = null;
        }

        /// <summary>
        /// Hides the base method with new rather than overriding it, so a call through a
        /// DataModelsBase reference runs the base version directly. The string is the same either
        /// way, since this version returns only what the base produces.
        /// </summary>
        public new string XmlSerialize()
        {
            string ret = base.XmlSerialize();

            return ret;
        }
        /// <summary>
        /// Casts the base result to DevReqExtGetData: a null result passes through as null, and an
        /// object of another type makes the cast throw InvalidCastException. As with XmlSerialize,
        /// the hiding applies only when the static type is DevReqExtGetData.
        /// </summary>
        public new DevReqExtGetData XmlDeserialize(string s)
        {
            DevReqExtGetData ret = (DevReqExtGetData)base.XmlDeserialize(s);

            return ret;
        }

        /// <summary>
        /// Builds the copy member by member, cloning each nested object only when it is present, so
        /// the copy shares no nested instance with the original. Langcode is shared, which is
        /// harmless for an immutable string. Only the seven members declared here are copied.
        /// </summary>
        public DevReqExtGetData Clone()
        {
            DevReqExtGetData ret = new DevReqExtGetData();

            if (this.m_FunctionVersion != null)
            {
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_DeviceInformation != null)
            {
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (this.m_Session != null)
            {
                ret.Session = this.m_Session.Clone();
            }
            if (this.m_User != null)
            {
                ret.User = this.m_User.Clone();
            }
            if (this.m_Screen != null)
            {
                ret.Screen = this.m_Screen.Clone();
            }

            ret.Langcode = this.m_Langcode;

            return ret;
        }
        /// <summary>
        /// A null argument gives false. Members are compared in the order FunctionVersion,
        /// ApplicationRegistration, DeviceInformation, Session, User, Screen, Langcode: a one-sided
        /// null returns false, and two set values are compared with the argument's Equals. Two
        /// requests that differ only in Langcode ("en" against "ja") run all six nested comparisons
        /// before returning false at the last check.
        /// </summary>
        public bool Equals(DevReqExtGetData obj)
        {
            if (obj != null)
            {
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null ||
                     this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null &&
                     obj.FunctionVersion.Equals(this.m_FunctionVersion) == false)
                {
                    return false;
                }

                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                     this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null &&
                     obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration) == false)
                {
                    return false;
                }

                if (this.m_DeviceInformation == null && obj.DeviceInformation != null ||
                     this.m_DeviceInformation != null && obj.DeviceInformation == null)
                {
                    return false;
                }
                if (this.m_DeviceInformation != null && obj.DeviceInformation != null &&
                     obj.DeviceInformation.Equals(this.m_DeviceInformation) == false)
                {
                    return false;
                }

                if (this.m_Session == null && obj.Session != null ||
                     this.m_Session != null && obj.Session == null)
                {
                    return false;
                }
                if (this.m_Session != null && obj.Session != null &&
                     obj.Session.Equals(this.m_Session) == false)
                {
                    return false;
                }

                if (this.m_User == null && obj.User != null ||
                     this.m_User != null && obj.User == null)
                {
                    return false;
                }
                if (this.m_User != null && obj.User != null &&
                     obj.User.Equals(this.m_User) == false)
                {
                    return false;
                }

                if (this.m_Screen == null && obj.Screen != null ||
                     this.m_Screen != null && obj.Screen == null)
                {
                    return false;
                }
                if (this.m_Screen != null && obj.Screen != null &&
                     obj.Screen.Equals(this.m_Screen) == false)
                {
                    return false;
                }

                // Langcode is compared ordinally, so "en" and "EN" are different.
                if (this.m_Langcode == null && obj.Langcode != null ||
                     this.m_Langcode != null && obj.Langcode == null)
                {
                    return false;
                }
                if (this.m_Langcode != null && obj.Langcode != null &&
                     obj.Langcode.Equals(this.m_Langcode) == false)
                {
                    return false;
                }

                // Reached only when all seven members matched, counting members that are null on
                // both sides as matches.
                return true;
            }
            return false;
        }

        public global::DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }
        public DeviceInformation DeviceInformation
        {
            get { return this.m_DeviceInformation; }
            set { this.m_DeviceInformation = value; }
        }
        public global::DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS.Session Session
        {
            get { return this.m_Session; }
            set { this.m_Session = value; }
        }
        public User User
        {
            get { return this.m_User; }
            set { this.m_User = value; }
        }
        public Screen Screen
        {
            get { return this.m_Screen; }
            set { this.m_Screen = value; }
        }
        public string Langcode
        {
            get { return this.m_Langcode; }
            set { this.m_Langcode = value; }
        }
    }
}
