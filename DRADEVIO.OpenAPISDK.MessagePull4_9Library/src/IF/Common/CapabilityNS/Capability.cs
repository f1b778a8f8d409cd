/*
 * Pairs a Color text value with the shared MediaInfoList type from Common.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
        public Common.MediaInfoListNS.MediaInfoList MediaInfoList { get; set; }
    }
}
