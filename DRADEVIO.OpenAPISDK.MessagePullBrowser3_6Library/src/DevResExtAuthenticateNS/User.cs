using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtAuthenticateNS
{
	using System.Xml.Serialization;


	// <summary>
	// Structure Object for attribute User
	// </summary>
	public class User
	{
		private string m_ID;
		private string m_Name;

		// <summary>
		// Init
		// </summary>
		public User() : base()
		{
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public User Clone()
		{
			User clone = new User();
			// Strings are immutable, so copying the references is sufficient.
			clone.ID = m_ID;
			clone.Name = m_Name;
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(User obj)
		{
			if (null != obj)
			{
				// ID and Name must both match in null-ness and in case-sensitive value.
				if (null == m_ID && null != obj.ID || null != m_ID && null == obj.ID)
				{
					return false;
				}
				if (null != m_ID && null != obj.ID && !obj.ID.Equals(m_ID))
				{
					return false;
				}
				if (null == m_Name && null != obj.Name || null != m_Name && null == obj.Name)
				{
					return false;
				}
				if (null != m_Name && null != obj.Name && !obj.Name.Equals(m_Name))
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

	}
}
