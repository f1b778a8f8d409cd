/*
 * Describes a device capability, here only colour, as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
