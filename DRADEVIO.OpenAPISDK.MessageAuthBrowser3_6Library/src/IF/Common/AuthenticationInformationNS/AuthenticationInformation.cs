/*
 * Authentication settings model with an indexed list of authentication servers that is serialized
 * flat via XmlElement.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationInformation
    {
        public string AuthSetting { get; set; }
        public string TrackSetting { get; set; }
        public AuthenticationServerInformationList AuthenticationServerInformationList { get; set; }
        /// <summary>
        /// The name is spelled as written here, and XmlSerializer uses that spelling as the element
        /// name.
        /// </summary>
        public string RenewalFlug { get; set; }
        public string PublicSetting { get; set; }
        public string BoxAdmin { get; set; }
        public string PublicInfo { get; set; }
    }

    public class AuthenticationServerInformation
    {
        public string Index { get; set; }
        public string ServerName { get; set; }
    }

    /// <summary>
    /// ArraySize is set apart from the array, so both must be kept in agreement by the caller.
    /// </summary>
    public class AuthenticationServerInformationList
    {
        public string ArraySize { get; set; }
        /// <summary>
        /// Each server is written as a sibling AuthenticationServerInformation element. Index is a
        /// string field, not the array position.
        /// </summary>
        [XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation { get; set; }
    }
}
