/*
 * Pairs a Color string with the common media information list.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
        public Common.MediaInfoListNS.MediaInfoList MediaInfoList { get; set; }
    }
}
