/*
 * Settings read by SearchDeviceManager. Protocol 1 selects UPnP and any other value selects SNMP,
 * and for SNMP the presence of Verison3Setting, not SnmpVerison, selects version 3.
 */
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
	/// <summary>
	/// 機器探索の設定（Protocol 1:UPnP 2:SNMP）
	/// </summary>
	public class SearchDeviceSetting
	{
		public int Protocol { get; set; }
		public UpnpSetting UpnpSetting { get; set; }
		public SnmpSetting SnmpSetting { get; set; }
	}

	public class UpnpSetting
	{
		public bool IsSearchTargetDefault { get; set; }
		/// <summary>
		/// Milliseconds the UPnP search keeps collecting replies after sending its request.
		/// </summary>
		public int Timeout { get; set; }
		public bool IsIPv6 { get; set; }
		/// <summary>
		/// Applies only with IsIPv6: true targets the site-local group FF05::C and false the
		/// link-local group FF02::C.
		/// </summary>
		public bool IsSiteLocal { get; set; }
	}

	/// <summary>
	/// SNMP探索の設定（SearchType 1:Broadcast 2:Ping）
	/// </summary>
	public class SnmpSetting
	{
		public int Port { get; set; }
		public int RetryCount { get; set; }
		public int SessionTime { get; set; }
		public int SnmpVerison { get; set; }
		public Verison1Setting Verison1Setting { get; set; }
		public Verison3Setting Verison3Setting { get; set; }
		/// <summary>
		/// 1 broadcasts to BroadcastList; any other value probes every address from StartIPAddress
		/// to EndIPAddress inclusive.
		/// </summary>
		public int SearchType { get; set; }
		public BroadcastSetting BroadcastSetting { get; set; }
		public PingSetting PingSetting { get; set; }
	}

	public class Verison1Setting
	{
		public string Community { get; set; }
	}

	public class Verison3Setting
	{
		public string UserName { get; set; }
		public string ContextName { get; set; }
	}

	public class BroadcastSetting
	{
		public int BroadCastTime { get; set; }
		public string[] BroadcastList { get; set; }
	}

	public class PingSetting
	{
		public string StartIPAddress { get; set; }
		public string EndIPAddress { get; set; }
	}
}
