/*
 * A user's email address and scan and print home directories, nested as Email and HomeDirectories
 * elements, all held as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.UserInformationNS
{
    public class Email
    {
        public string Address { get; set; }
    }

    public class HomeDirectories
    {
        public string Scan { get; set; }
        public string Print { get; set; }
    }

    public class UserInformation
    {
        public Email Email { get; set; }
        public HomeDirectories HomeDirectories { get; set; }
    }
}
