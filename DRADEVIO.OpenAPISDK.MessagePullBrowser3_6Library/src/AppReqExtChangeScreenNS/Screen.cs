using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
	using System.Xml.Serialization;
	using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

	// <summary>
	// Structure Object for attribute Screen
	// </summary>
	public class Screen
	{
		private string m_ID;
		private string m_Type;

		// <summary>
		// Init
		// </summary>
		public Screen() : base()
		{
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public Screen Clone()
		{
			Screen clone = new Screen();
			// Strings are immutable, so a reference copy is enough.
			clone.ID = m_ID;
			clone.Type = m_Type;
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(Screen obj)
		{
			if (null != obj)
			{
				// ID and Type must both match; null matches only null, and comparison is
				// case-sensitive.
				if (null == m_ID && null != obj.ID || null != m_ID && null == obj.ID)
				{
					return false;
				}
				if (null != m_ID && null != obj.ID && !obj.ID.Equals(m_ID))
				{
					return false;
				}
				if (null == m_Type && null != obj.Type || null != m_Type && null == obj.Type)
				{
					return false;
				}
				if (null != m_Type && null != obj.Type && !obj.Type.Equals(m_Type))
				{
					return false;
				}
				return true;
			}
			// A null argument never compares equal.
			return (false);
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

		// <summary>
		// Access methods for Type
		// </summary>
		public string Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}

	}
}
