using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using FunctionVersionNS = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using SessionNS = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtCloseApplicationNS
{
    /// <summary>
    /// Class to store information of request to close application.
    /// </summary>
    /// <remarks>
    /// HTTP interface name: /Ext/AppReqExtCloseApplication<BR>
    /// HTTP method type: POST<BR>
    /// Format type: xml<BR>
    /// Format type: json<BR>
    /// </remarks>
    public class AppReqExtCloseApplication : DataModelsBase {
        #region Member definition.
        /// <summary>
        /// Field of m_FunctionVersion
        /// </summary>
        private FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Field of m_Session
        /// </summary>
        private SessionNS.Session m_Session;
        /// <summary>
        /// Field of m_ApplicationRegistration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        #endregion

        /// <summary>
        /// Constructor of AppReqExtCloseApplication class.
        /// Initialization to own class.
        /// </summary>
        public AppReqExtCloseApplication() {
            // Initialize object list.
            m_FunctionVersion = null;
            // Every member starts as null, and Clone and Equals treat null as "not set" rather
            // than as an error.
            m_Session = null;
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Method to create XML string from its own class object.
        /// </summary>
        /// <returns>XML string</returns>
        public new string XmlSerialize() {
            // Execute serialization.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Method to the object from XML string.
        /// </summary>
        /// <param name="s">XML string</param>
        /// <returns>Class object of this class</returns>
        public new AppReqExtCloseApplication XmlDeserialize(string s) {
            // Execute deserialization.
            return (AppReqExtCloseApplication)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>AppReqExtCloseApplication class instance copied</returns>
        public AppReqExtCloseApplication Clone() {
            // Instance generation.
            AppReqExtCloseApplication ret = new AppReqExtCloseApplication();

            // FunctionVersion
            if (this.m_FunctionVersion != null) {
                // Clone gives a deep copy. Each non-null member is cloned, so changing the copy
                // never alters this instance's FunctionVersion.
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            // Session
            if (this.m_Session != null) {
                // The copied Session is its own instance, so the copy and the original can be
                // edited independently.
                ret.Session = this.m_Session.Clone();
            }
            // ApplicationRegistration
            if (this.m_ApplicationRegistration != null) {
                // A null ApplicationRegistration is left null in the copy rather than replaced
                // with an empty object.
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }

            // return the result
            return ret;
        }

        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(AppReqExtCloseApplication type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(AppReqExtCloseApplication obj) {
            // Comparing with a null argument always returns false, even when every member of this
            // instance is null.
            if (obj != null) {
                // FunctionVersion
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null) return false;
                // A member set on one side and null on the other makes the objects unequal. Two
                // nulls count as equal.
                if (this.m_FunctionVersion != null && obj.FunctionVersion == null) return false;
                if ((this.m_FunctionVersion != null) && (obj.FunctionVersion != null)) {
                    // The nested comparison runs on the argument's member with this instance's
                    // member passed in. Equality of the whole object therefore depends on each
                    // member type's own Equals.
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion)) return false;
                }
                // Session
                if (this.m_Session == null && obj.Session != null) return false;
                if (this.m_Session != null && obj.Session == null) return false;
                if ((this.m_Session != null) && (obj.Session != null)) {
                    // Members are checked in declaration order, and the first difference returns
                    // at once.
                    if (!obj.Session.Equals(this.m_Session)) return false;
                }
                // ApplicationRegistration
                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) return false;
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null) return false;
                if ((this.m_ApplicationRegistration != null) && (obj.ApplicationRegistration != null)) {
                    // Equality here is by value, not by reference, so a clone compares equal to
                    // its source.
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)) return false;
                }
            } else {
                return false;
            }
            // This point is reached only when all three members matched, including cases where
            // both sides were null.
            return true;
        }

        #region Attribute definition.
        /// <summary>
        ///  Attribute of m_FunctionVersion
        /// </summary>
        public FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get	{ return m_FunctionVersion; }
            set	{ m_FunctionVersion = value; }
        }
        /// <summary>
        ///  Attribute of m_Session
        /// </summary>
        public SessionNS.Session Session
        {
            get	{ return m_Session; }
            set	{ m_Session = value; }
        }
        /// <summary>
        ///  Attribute of m_ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get	{ return m_ApplicationRegistration; }
            set	{ m_ApplicationRegistration = value; }
        }
        #endregion


    }


}
