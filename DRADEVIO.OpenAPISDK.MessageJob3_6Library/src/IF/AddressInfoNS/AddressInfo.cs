/*
 * Holds the device's IP address and MAC address as plain strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AddressInfoNS
{
	/// <summary>接続先デバイスのアドレス</summary>
	public class AddressInfo
	{
		public string IPAddress { get; set; }
		public string MacAddress { get; set; }
	}
}
