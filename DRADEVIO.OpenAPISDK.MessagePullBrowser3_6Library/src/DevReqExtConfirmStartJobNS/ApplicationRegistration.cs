using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConfirmStartJobNS
{
	using System.Xml.Serialization;
	using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

	// <summary>
	// Structure Object for attribute ApplicationRegistration
	// </summary>
	public class ApplicationRegistration
	{
		private string m_Node;
		// <summary>
		// Init
		// </summary>
		public ApplicationRegistration() : base()
		{
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration clone = new ApplicationRegistration();
			// Strings are immutable, so the reference copy suffices.
			clone.Node = m_Node;
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(ApplicationRegistration obj)
		{
			if (null != obj)
			{
				// A null Node matches only a null Node; otherwise comparison is case-sensitive.
				if (null == m_Node && null != obj.Node || null != m_Node && null == obj.Node)
				{
					return false;
				}
				if (null != m_Node && null != obj.Node && !obj.Node.Equals(m_Node))
				{
					return false;
				}
				return true;
			}
			// A null argument never compares equal.
			return (false);
		}

		// <summary>
		// Access methods for Node
		// </summary>
		public string Node
		{
			get
			{
				return m_Node;
			}
			set
			{
				m_Node = value;
			}
		}
	}
}
