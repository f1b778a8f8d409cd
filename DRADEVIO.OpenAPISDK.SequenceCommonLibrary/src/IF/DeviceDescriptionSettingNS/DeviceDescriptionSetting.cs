/*
 * Input to DeviceDescriptionManager; an IPv6 address may be given without brackets, and
 * ProxySetting may be null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS
{
	/// <summary>
	/// DeviceDescription取得の設定
	/// </summary>
	public class DeviceDescriptionSetting
	{
		public string IPAddress { get; set; }
		public ProxySetting ProxySetting { get; set; }
	}

	public class ProxySetting
	{
		public bool Enable { get; set; }
		public string ProxyAddress { get; set; }
		public System.Net.NetworkCredential Credentials { get; set; }
	}
}
