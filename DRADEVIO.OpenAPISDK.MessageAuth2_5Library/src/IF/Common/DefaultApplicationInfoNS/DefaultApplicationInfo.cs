/*
 * An Enable string plus the registered default application, which is identified here only by its
 * Name.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.DefaultApplicationInfoNS
{
    public class DefaultApplicationInfo
    {
        public string Enable { get; set; }
        public DefaultApplicationRegistration DefaultApplicationRegistration { get; set; }
    }

    public class DefaultApplicationRegistration
    {
        public string Name { get; set; }
    }
}
