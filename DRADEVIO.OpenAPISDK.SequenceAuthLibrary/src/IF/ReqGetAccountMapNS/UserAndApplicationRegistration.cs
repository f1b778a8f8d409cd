using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS
{
	#region ClassDefinition
	public class User
	{
		#region Declaration

		private string m_ID;
		#endregion

		#region Constructer
        public User()
		{
		}
		#endregion

		#region Method
		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public User Clone()
		{
			User o = new User();
			// Copying the ID reference is enough for a full copy because strings are immutable.
			o.ID = m_ID;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
		public bool Equals(User obj)
		{
			if(null != obj)
			{
				// The ID matches when both are null or both hold the same ordinal value.
				if(null == m_ID && null != obj.ID || null != m_ID && null == obj.ID)
				{
					return false;
				}
				if(null != m_ID && null != obj.ID && !(obj.ID.Equals(m_ID)))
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
		#endregion

		#region Property

		/// <summary>
		/// ID Property
		/// </summary>
		public string ID
		{
			set{ m_ID = value; }
			get{ return m_ID; }
		}
		#endregion
	}
	#endregion



	#region ClassDefinition
	public class ApplicationRegistration
	{
		#region Declaration

		private string m_Node;
		#endregion

		#region Constructer
        public ApplicationRegistration()
		{
		}
		#endregion

		#region Method
		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration o = new ApplicationRegistration();
			// Copying the Node reference is enough for a full copy because strings are immutable.
			o.Node = m_Node;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
		public bool Equals(ApplicationRegistration obj)
		{
			if(null != obj)
			{
				// The Node matches when both are null or both hold the same ordinal value.
				if(null == m_Node && null != obj.Node || null != m_Node && null == obj.Node)
				{
					return false;
				}
				if(null != m_Node && null != obj.Node && !(obj.Node.Equals(m_Node)))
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
		#endregion

		#region Property

		/// <summary>
		/// Node Property
		/// </summary>
		public string Node
		{
			set{ m_Node = value; }
			get{ return m_Node; }
		}
		#endregion
	}
	#endregion
}
