/*
 * A shared pairing of a Color string with a shared MediaInfoList.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
        public Common.MediaInfoListNS.MediaInfoList MediaInfoList { get; set; }
    }
}
