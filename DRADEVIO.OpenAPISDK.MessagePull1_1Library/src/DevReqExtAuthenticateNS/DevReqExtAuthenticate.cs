/*
 * Models an authenticate request as an XML-serializable tree: version, session, registration node,
 * device ID, user credentials, language code, card-reader details and form fields. XmlSerialize
 * and XmlDeserialize hide the base methods with new, so callers get the concrete type. None of the
 * nested classes has a Clone.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtAuthenticateNS
{
    public class DevReqExtAuthenticate : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public string Langcode { get; set; }
        public AuthenticationDevice AuthenticationDevice { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }

        /// <summary>
        /// Because new hides rather than overrides, a call through a DataModelsBase reference runs
        /// the base method directly. The result is the same, since this method only forwards.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The cast passes a null result through as null and throws InvalidCastException if the
        /// object is of another type.
        /// </summary>
        public new DevReqExtAuthenticate XmlDeserialize(string s)
        {
            return (DevReqExtAuthenticate)base.XmlDeserialize(s);
        }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
    }

    public class AuthenticationDevice
    {
        public string CardType { get; set; }
        public string Manufacturer { get; set; }
        public string Product { get; set; }
        public string SerialNum { get; set; }
        public string FwVersion { get; set; }
    }
}
