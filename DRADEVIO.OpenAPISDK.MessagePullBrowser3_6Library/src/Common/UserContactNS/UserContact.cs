/*
 * Holds four optional contact strings, which Clone copies and a typed, null-aware Equals compares
 * one by one.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.UserContactNS
{
	using System.Xml.Serialization;
	using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
	using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library;

	// <summary>
	// Structure Object for attribute UserContact
	// </summary>
	public class UserContact
	{
		private string m_Contact;
		private string m_InternalNumber;
		private string m_Location;
		private string m_Name;

		// <summary>
		// Init
		// </summary>
		public UserContact() : base()
		{
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public UserContact Clone()
		{
			// Copying string references gives an independent copy because strings cannot be
			// changed in place; reassigning a property on the copy leaves the original untouched.
			UserContact clone = new UserContact();
			clone.Contact = m_Contact;
			clone.InternalNumber = m_InternalNumber;
			clone.Location = m_Location;
			clone.Name = m_Name;
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(UserContact obj)
		{
			// A null argument gives false. Otherwise the fields are checked in the order Contact,
			// InternalNumber, Location, Name, and the first mismatch returns false.
			if (null != obj)
			{
				// Null on both sides counts as a match and null on one side as a mismatch. For
				// example, Contact null here and an empty string in obj gives false.
				if (null == m_Contact && null != obj.Contact || null != m_Contact && null == obj.Contact)
				{
					return false;
				}
				// Non-null values are compared with string Equals, which is ordinal and
				// case-sensitive.
				if (null != m_Contact && null != obj.Contact && !obj.Contact.Equals(m_Contact))
				{
					return false;
				}
				if (null == m_InternalNumber && null != obj.InternalNumber || null != m_InternalNumber && null == obj.InternalNumber)
				{
					return false;
				}
				if (null != m_InternalNumber && null != obj.InternalNumber && !obj.InternalNumber.Equals(m_InternalNumber))
				{
					return false;
				}
				if (null == m_Location && null != obj.Location || null != m_Location && null == obj.Location)
				{
					return false;
				}
				if (null != m_Location && null != obj.Location && !obj.Location.Equals(m_Location))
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
			return (false);
		}

		// <summary>
		// Access methods for Contact
		// </summary>
		public string Contact
		{
			get
			{
				return m_Contact;
			}
			// The setter stores the value as is, null and empty included, and the same holds for
			// the other three properties.
			set
			{
				m_Contact = value;
			}
		}

		// <summary>
		// Access methods for InternalNumber
		// </summary>
		public string InternalNumber
		{
			get
			{
				return m_InternalNumber;
			}
			set
			{
				m_InternalNumber = value;
			}
		}

		// <summary>
		// Access methods for Location
		// </summary>
		public string Location
		{
			get
			{
				return m_Location;
			}
			set
			{
				m_Location = value;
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
