/*
 * Derives a device ID from a UDN string using only string operations.
 */
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	/// <summary>
	/// DeviceDescriptionのUDNから機器ID（MACアドレス）を取り出す処理
	/// </summary>
	public static class DeviceDescriptionManagerExtensions
	{
		/// <summary>
		/// "uuid:"を外したUDNを返します。GUID形式（"-"区切り5組）の場合は末尾の組（MACアドレス）を返します。
		/// </summary>
		public static string UdnToMacAddress(this DeviceDescriptionManager manager, string udn)
		{
			if (udn == null)
			{
				return null;
			}
			string id = udn.StartsWith("uuid:") ? udn.Substring(5) : udn;
			string[] parts = id.Split('-');
			// e.g. "uuid:aaaa-bb-cc-dd-001122334455" gives "001122334455"; any other group count
			// returns the whole ID, and a null UDN returns null.
			return (parts.Length == 5) ? parts[4] : id;
		}
	}
}
