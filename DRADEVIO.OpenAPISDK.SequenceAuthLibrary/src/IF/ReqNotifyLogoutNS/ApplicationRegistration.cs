/*
 * Holds one Node string. Clone copies it, and Equals matches two nulls, rejects a null against a
 * string, and compares strings ordinally and case-sensitively.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS
{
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
			// A null argument returns false without looking at Node.
			if(null != obj)
			{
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
