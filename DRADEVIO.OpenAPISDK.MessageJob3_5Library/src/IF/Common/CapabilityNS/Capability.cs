/*
 * Pairs a Color string with the media information list reported for the device.
 */
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.MediaInfoListNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.CapabilityNS
{
	public class Capability
	{
		public string Color { get; set; }
		public MediaInfoList MediaInfoList { get; set; }
	}
}
