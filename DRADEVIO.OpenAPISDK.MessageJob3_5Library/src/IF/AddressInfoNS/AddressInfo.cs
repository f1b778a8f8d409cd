/*
 * Holds the target device's IP and MAC addresses as plain strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AddressInfoNS
{
	/// <summary>接続先デバイスのアドレス</summary>
	public class AddressInfo
	{
		public string IPAddress { get; set; }
		public string MacAddress { get; set; }
	}
}
