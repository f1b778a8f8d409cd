using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetDataNS
{
	using System.Xml.Serialization;
	using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

	// <summary>
	// Structure Object for attribute DeviceInformation
	// </summary>
	public class DeviceInformation
	{
		private string m_DeviceID;
		// <summary>
		// Init
		// </summary>
		public DeviceInformation() : base()
		{
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public DeviceInformation Clone()
		{
			DeviceInformation clone = new DeviceInformation();
			// Strings are immutable, so this makes a full copy.
			clone.DeviceID = m_DeviceID;
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(DeviceInformation obj)
		{
			if (null != obj)
			{
				// Null matches only null; otherwise comparison is case-sensitive.
				if (null == m_DeviceID && null != obj.DeviceID || null != m_DeviceID && null == obj.DeviceID)
				{
					return false;
				}
				if (null != m_DeviceID && null != obj.DeviceID && !obj.DeviceID.Equals(m_DeviceID))
				{
					return false;
				}
				return true;
			}
			// A null argument is never equal.
			return (false);
		}

		// <summary>
		// Access methods for DeviceID
		// </summary>
		public string DeviceID
		{
			get
			{
				return m_DeviceID;
			}
			set
			{
				m_DeviceID = value;
			}
		}
	}
}
