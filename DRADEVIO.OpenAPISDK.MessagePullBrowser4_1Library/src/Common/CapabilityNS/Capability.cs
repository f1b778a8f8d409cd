/*
 * Holds one Color capability value as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
