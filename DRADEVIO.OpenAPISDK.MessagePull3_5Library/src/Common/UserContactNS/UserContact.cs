/*
 * Groups a user's name, contact, internal number and location as four independent strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.UserContactNS
{
    public class UserContact
    {
        public string Contact { get; set; }
        public string InternalNumber { get; set; }
        public string Location { get; set; }
        public string Name { get; set; }
    }
}
