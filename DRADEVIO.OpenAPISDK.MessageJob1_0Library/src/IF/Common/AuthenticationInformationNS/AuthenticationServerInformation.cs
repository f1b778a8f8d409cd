/*
 * Identifies one authentication server by index and name, and lets callers copy an entry or
 * compare two entries.
 */
namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationServerInformation
    {
        public string Index { get; set; }
        public string ServerName { get; set; }

        /// <summary>
        /// A shallow copy is enough because both fields are immutable strings.
        /// </summary>
        public AuthenticationServerInformation Clone()
        {
            return (AuthenticationServerInformation)MemberwiseClone();
        }

        /// <summary>
        /// Compares both fields as ordinal strings and returns false for null. It overloads
        /// object.Equals rather than overriding it.
        /// </summary>
        public bool Equals(AuthenticationServerInformation obj)
        {
            return obj != null && obj.Index == Index && obj.ServerName == ServerName;
        }
    }
}
