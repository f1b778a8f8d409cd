using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtJobStatusNS{
	/// <summary>
	/// DTO definition of deviceInformation structure
	/// </summary>
	public class DeviceInformation {
		/// <summary>
		/// DTO definition of deviceID
		/// Printer ID for Google Cloud Print,30 digit alphanumeric characters (with hyphen)
		/// </summary>
		private string m_DeviceID;

		/// <summary>
		/// DeviceInformationclass,creation function.
		/// </summary>
		public DeviceInformation(){
		}

		/// <summary>
		/// copy
		/// Cloneobject that created a has returned.
		/// </summary>
		public DeviceInformation Clone(){
			DeviceInformation obj = new DeviceInformation();
		  	// The ID is copied as it stands; its length and characters are never checked here.
		  	obj.DeviceID = m_DeviceID;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(DeviceInformation obj) {
			if(obj == null){
				return false;
			}
		  	if((m_DeviceID == null && obj.DeviceID != null) ||
		  	   (m_DeviceID != null && obj.DeviceID == null)){
				return false;
		  	}
		  	if(m_DeviceID != null && obj.DeviceID != null){
				// The comparison is ordinal and case-sensitive, so an ID that differs only in case
				// is a different device.
				if(!obj.DeviceID.Equals(m_DeviceID)){
					return false;
				}
		  	}
		  	return true;
		}


		/// <summary>
		/// prop definition of DeviceID。
		/// Printer ID for Google Cloud Print,30 digit alphanumeric characters (with hyphen)
		/// </summary>
		public string DeviceID{
			get{ return m_DeviceID;}
			set{ m_DeviceID = value;}
		}
	}
}
