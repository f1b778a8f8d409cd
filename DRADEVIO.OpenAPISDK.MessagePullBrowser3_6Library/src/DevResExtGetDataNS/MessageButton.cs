using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS
{
	using System.Xml.Serialization;
	using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

	// <summary>
	// Structure Object for attribute MessageButton
	// </summary>
	public class MessageButton
	{
		private string m_Name;
		private string m_ID;
		// <summary>
		// Init
		// </summary>
		public MessageButton() : base()
		{
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public MessageButton Clone()
		{
			MessageButton clone = new MessageButton();
			// Strings are immutable, so the copy is independent of the original.
			clone.Name = m_Name;
			clone.ID = m_ID;
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(MessageButton obj)
		{
			if (null != obj)
			{
				// Name and ID must both match; null equals only null, and comparison is
				// case-sensitive.
				if (null == m_Name && null != obj.Name || null != m_Name && null == obj.Name)
				{
					return false;
				}
				if (null != m_Name && null != obj.Name && !obj.Name.Equals(m_Name))
				{
					return false;
				}
				if (null == m_ID && null != obj.ID || null != m_ID && null == obj.ID)
				{
					return false;
				}
				if (null != m_ID && null != obj.ID && !obj.ID.Equals(m_ID))
				{
					return false;
				}
				return true;
			}
			// A null argument is never equal.
			return (false);
		}

		// <summary>
		// Access methods for Name
		// </summary>
		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		// <summary>
		// Access methods for ID
		// </summary>
		public string ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}
	}
}
