/*
 * Data holder with a single Color string, stored as given without checks.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
