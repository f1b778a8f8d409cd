/*
 * XML data classes for a user's e-mail address and the home directories used for scanning and
 * printing, all held as plain strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.UserInformationNS
{
    public class UserInformation
    {
        public Email Email { get; set; }
        public HomeDirectories HomeDirectories { get; set; }
    }

    public class Email
    {
        public string Address { get; set; }
    }

    public class HomeDirectories
    {
        public string Scan { get; set; }
        public string Print { get; set; }
    }
}
