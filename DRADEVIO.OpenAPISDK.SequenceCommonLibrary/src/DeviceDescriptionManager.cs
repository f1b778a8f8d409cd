/*
 * Fetches a device's description XML over HTTP from a fixed path on PortNo, within a 10-second
 * timeout and through a proxy when one is enabled. On success it deserializes the XML into the
 * caller's reference and sets status "1".
 */
using System.Xml;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	/// <summary>
	/// 機器のDeviceDescriptionを取得するクラス
	/// </summary>
	public class DeviceDescriptionManager
	{
		/// <summary>
		/// 機器がDeviceDescriptionを公開するHTTPポート
		/// </summary>
		public static int PortNo = 50001;

		private const string DEVICE_DESCRIPTION_PATH = "/OpenAPI/DeviceDescription/";
		private const int TIMEOUT = 10000;

		/// <summary>
		/// DeviceDescriptionを取得します。取得できない場合ResultStatusInfoは"2"です。
		/// </summary>
		public ResultStatus GetDeviceDescription(DeviceDescriptionSetting setting, ref DeviceDescription deviceDescription)
		{
			ResultStatus status = new ResultStatus();
			// IPv6 literals contain colons and must be bracketed in a URL; e.g. fe80::1 becomes
			// [fe80::1] before the port is appended.
			string host = setting.IPAddress.Contains(":") ? "[" + setting.IPAddress + "]" : setting.IPAddress;
			string proxy = null;
			// A proxy address is passed only when the setting exists and is enabled; otherwise
			// null is passed.
			if (setting.ProxySetting != null && setting.ProxySetting.Enable)
			{
				proxy = setting.ProxySetting.ProxyAddress;
			}
			XmlDocument doc = BaseLayer.Discovery.DeviceDescription.GetDeviceCapabilityByHttp(proxy, "http://" + host + ":" + PortNo + DEVICE_DESCRIPTION_PATH, TIMEOUT);
			if (doc == null)
			{
				status.ResultStatusInfo = "2";
				return status;
			}
			deviceDescription = new DeviceDescription().XmlDeserialize(doc.OuterXml);
			status.ResultStatusInfo = "1";
			return status;
		}
	}
}
