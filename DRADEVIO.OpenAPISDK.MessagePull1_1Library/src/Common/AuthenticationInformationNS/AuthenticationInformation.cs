/*
 * Holds authentication settings plus a list of authentication servers. Each type has a Clone, and
 * together they copy down to the server entries. Strings stay shared, which is harmless because
 * they cannot change, while arrays and nested objects are copied.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationInformation
    {
        public string AuthSetting { get; set; }
        public string TrackSetting { get; set; }
        public string PublicSetting { get; set; }
        public string PublicInfo { get; set; }
        public string BoxAdmin { get; set; }
        public string RenewalFlug { get; set; }
        public AuthenticationServerInformationList AuthenticationServerInformationList { get; set; }

        public AuthenticationInformation Clone()
        {
            AuthenticationInformation ret = (AuthenticationInformation)MemberwiseClone();
            // MemberwiseClone copied only the list reference, so the list is cloned as well to
            // stop sharing it. A null list stays null.
            ret.AuthenticationServerInformationList = (AuthenticationServerInformationList != null) ? AuthenticationServerInformationList.Clone() : null;
            return ret;
        }
    }

    public class AuthenticationServerInformationList
    {
        /// <summary>
        /// Computed from the array on every read: for example, null gives "0" and three servers
        /// give "3". The empty setter lets XmlSerializer treat the property as read-write, and it
        /// discards incoming values.
        /// </summary>
        public string ArraySize { get { return (AuthenticationServerInformation == null) ? "0" : AuthenticationServerInformation.Length.ToString(); } set { } }
        [XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation { get; set; }

        public AuthenticationServerInformationList Clone()
        {
            AuthenticationServerInformationList ret = (AuthenticationServerInformationList)MemberwiseClone();
            // ConvertAll builds a new array of clones, and null slots stay null.
            ret.AuthenticationServerInformation = (AuthenticationServerInformation != null) ? Array.ConvertAll(AuthenticationServerInformation, v => (v != null) ? v.Clone() : null) : null;
            return ret;
        }
    }

    public class AuthenticationServerInformation
    {
        public string Index { get; set; }
        public string ServerName { get; set; }

        public AuthenticationServerInformation Clone()
        {
            return (AuthenticationServerInformation)MemberwiseClone();
        }
    }
}
