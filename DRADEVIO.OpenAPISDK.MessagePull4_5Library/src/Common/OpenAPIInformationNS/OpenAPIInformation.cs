/*
 * Carries a protocol version as Major and Minor strings nested under an OpenAPIInformation root.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.OpenAPIInformationNS
{
    public class OpenAPIInformation
    {
        public ProtocolVersion ProtocolVersion { get; set; }
    }

    public class ProtocolVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
