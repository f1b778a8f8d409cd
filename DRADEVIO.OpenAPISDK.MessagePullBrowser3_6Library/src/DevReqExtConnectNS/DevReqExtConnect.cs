using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConnectNS
{
    /// <summary>
    /// Server connection method request
    /// </summary>
    /// <remarks>
    /// Server connection method request
    /// 
    /// The request when the function is executed on the MFP side. 
    /// FunctionVersion, ApplicationRegistration, and DeviceInformation are required.
    /// FunctionVersion in this version is always "1.0"
    /// </remarks>
    public class DevReqExtConnect : DataModelsBase
    {
        /// <summary>
        /// All four fields start out null. A freshly built request has no required part set until a
        /// caller assigns it.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private string m_Langcode;

        /// <summary>
        /// Method to generate the object
        /// </summary>
        public DevReqExtConnect()
        {
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
        }

        /// <summary>
        /// Serialization
        /// </summary>
        /// <returns>Serialized string</returns>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialization
        /// </summary>
        /// <param name="s">Serialized string</param>
        /// <returns>DevReqExtConnect</returns>
        public DevReqExtConnect XmlDeserialize(string s)
        {
            // The cast assumes the base deserializer creates a DevReqExtConnect. Any other type
            // throws InvalidCastException. The result is a new object, and this instance is not
            // filled in.
            return (DevReqExtConnect)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>DevReqExtConnect</returns>
        public DevReqExtConnect Clone()
        {
            // Child objects are cloned rather than shared, so changing the copy's FunctionVersion,
            // ApplicationRegistration or DeviceInformation leaves the original untouched.
            DevReqExtConnect retDevReqExtConnect = new DevReqExtConnect();
            // A null child stays null in the copy, because Clone is called only on non-null
            // children.
            if (m_FunctionVersion != null)
            {
                retDevReqExtConnect.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                retDevReqExtConnect.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                retDevReqExtConnect.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            // Langcode is an immutable string, so copying the reference is enough.
            retDevReqExtConnect.Langcode = this.m_Langcode;
            return retDevReqExtConnect;
        }

        /// <summary>
        /// Equality
        /// </summary>
        /// <param name="obj">DevReqExtConnect</param>
        /// <returns>Result of equality judgement of this object and an object</returns>
        public bool Equals(DevReqExtConnect obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // Each member follows the same rule: both null counts as equal, one null as
                // unequal, and otherwise the member's own Equals decides.
                if (m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null || m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                {
                    return false;
                }
                if (m_DeviceInformation == null && obj.DeviceInformation != null || m_DeviceInformation != null && obj.DeviceInformation == null)
                {
                    return false;
                }
                if (m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(m_DeviceInformation))
                {
                    return false;
                }
                if (m_Langcode == null && obj.Langcode != null || m_Langcode != null && obj.Langcode == null)
                {
                    return false;
                }
                // Language codes are compared case-sensitively, so "en" and "EN" differ.
                if (m_Langcode != null && obj.Langcode != null && !obj.Langcode.Equals(m_Langcode))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Getter/setter for the interface version property
        /// </summary>
        /// <remarks>Necessary property; Setter/getter available.</remarks>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// Getter/setter for the application registration property
        /// </summary>
        /// <remarks>Necessary property; Setter/getter available.</remarks>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// Getter/setter for the device information property
        /// </summary>
        /// <remarks>Necessary property; Setter/getter available.</remarks>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        /// <summary>
        /// Getter/setter for the language code property
        /// </summary>
        /// <example>ja/en(English only)</example>
        public string Langcode
        {
            get { return m_Langcode; }
            set { m_Langcode = value; }

        }
    }
}
