/*
 * A color value together with the media info list.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
        public Common.MediaInfoListNS.MediaInfoList MediaInfoList { get; set; }
    }
}
