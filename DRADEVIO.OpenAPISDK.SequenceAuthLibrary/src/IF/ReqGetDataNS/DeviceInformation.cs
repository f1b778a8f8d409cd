/*
 * XML-serializable device information holding a device ID as a string element, with a copying
 * Clone and a null-aware Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS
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
				// Two null IDs match, and a null against a set ID does not. Set IDs must be
				// identical text, case included; a null argument has already returned false above.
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
			// The ID is stored as given; its format is not checked.
			set{ this.m_DeviceID = value;}
			get{ return this.m_DeviceID;}
		}
	}
}
