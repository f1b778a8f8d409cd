/*
 * Device information for the screen request, storing one device ID string as an XML element, with
 * a Clone and a value-comparing Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS
{

	/// <summary>
	/// デバイス情報です
	/// </summary>
	public class DeviceInformation
	{
		/// <summary>
		/// デバイスID
		/// </summary>
		private string m_DeviceID;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DeviceInformation()
		{
		}

		/// <summary>
		/// デバイス情報を複製します。
		/// </summary>
		/// <returns>デバイス情報の複製</returns>
		public DeviceInformation Clone()
		{
			DeviceInformation deviceInformation = new DeviceInformation();

			// The clone shares only the immutable ID string, so it stays independent of this
			// instance.
			deviceInformation.DeviceID = this.m_DeviceID;

			return deviceInformation;
		}

		/// <summary> 
		/// 与えられたオブジェクトと現在のオブジェクトが同じであるかどうかを判定する。
		/// </summary> 
		/// <param name="obj">比較対象オブジェクト</param> 
		/// <returns>true:同値 false:非同値</returns> 
		public bool Equals(DeviceInformation obj)
		{
			if (obj != null)
			{
				// Null IDs on both sides match; otherwise both must be set and ordinally equal. A
				// null argument gives false.
				if ((this.m_DeviceID == null && obj.DeviceID != null) ||
					(this.m_DeviceID != null && obj.DeviceID == null))
				{
					return false;
				}
				if ((this.m_DeviceID != null && obj.DeviceID != null) && !obj.DeviceID.Equals(this.m_DeviceID))
				{
					return false;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// デバイスID
		/// </summary>
		[System.Xml.Serialization.XmlElement("DeviceID")]
		public string DeviceID
		{
			set{ this.m_DeviceID = value;}
			get{ return this.m_DeviceID;}
		}
	}
}
