/*
 * Capability model holding only a Color value as text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
