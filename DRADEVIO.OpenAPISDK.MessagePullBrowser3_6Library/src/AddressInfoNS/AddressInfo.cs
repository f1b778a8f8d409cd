/*
 * Holds an IP address and a MAC address as two optional strings, with a copy method, a
 * field-by-field equality check and typed wrappers around the base class's XML conversion. Neither
 * string is validated or normalized, so comparisons are exact. ANY_DEVICE is a public constant;
 * nothing in this class reads it.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AddressInfoNS
{
	/// <summary>アドレス情報型クラス</summary>
	[Serializable]
	public class AddressInfo : DataModelsBase
	{
		
		/// <summary>任意の機器を表す定数</summary>
		public const String ANY_DEVICE = "_@_ANY_DEVICE_@_";

		private String m_IPAddress;
		private String m_MacAddress;

		/// <summary>
		/// 構築
		/// </summary>
		public AddressInfo()
		{
			// nop
		}

		/// <summary>
		/// シリアライズ
		/// </summary>
		/// <returns>シリアライズ結果文字列</returns>
        public new String XmlSerialize()
		{
            // Declared with new rather than override, so this wrapper runs only when called
            // through an AddressInfo reference; a DataModelsBase reference reaches the base method
            // directly.
            return base.XmlSerialize();
		}

		/// <summary>
		/// デシリアライズ
		/// </summary>
		/// <param name="s">デシリアライズ対象文字列</param>
		/// <returns>デシリアライズインスタンス</returns>
        public new AddressInfo XmlDeserialize(String s)
		{
            // The cast throws InvalidCastException if the base returns an object of another type.
            return (AddressInfo)base.XmlDeserialize(s);
		}

		/// <summary>
		/// 複製
		/// </summary>
        public AddressInfo Clone()
		{
            AddressInfo sourceClone = new AddressInfo();
            sourceClone.IPAddress = this.m_IPAddress;
            sourceClone.MacAddress = this.m_MacAddress;
            return sourceClone;
		}

		/// <summary>同値性判定</summary>
        public Boolean Equals(AddressInfo obj)
		{
			if (obj == null) {
				return false;
			}
			// A null field equals only a null field, and two nulls count as equal; non-null
			// strings compare ordinally and case-sensitively, so "aa:bb" and "AA:BB" differ.
			if (m_IPAddress == null && obj.IPAddress != null ||
				m_IPAddress != null && obj.IPAddress == null) {
				return false;
			}
			if (m_IPAddress != null && obj.IPAddress != null) {
				if (!obj.IPAddress.Equals(this.m_IPAddress)) {
					return false;
				}
			}
			if (m_MacAddress == null && obj.MacAddress != null ||
				m_MacAddress != null && obj.MacAddress == null) {
				return false;
			}
			if (m_MacAddress != null && obj.MacAddress != null) {
				if (!obj.MacAddress.Equals(this.m_MacAddress)) {
					return false;
				}
			}
			return true;
		}
		/// <summary>IPアドレス</summary>
		[XmlElement("IPAddress")]
        public String IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }
		/// <summary>MACアドレス</summary>
		[XmlElement("MacAddress")]
        public String MacAddress
        {
            get { return m_MacAddress; }
            set { m_MacAddress = value; }
        }
	}
}
