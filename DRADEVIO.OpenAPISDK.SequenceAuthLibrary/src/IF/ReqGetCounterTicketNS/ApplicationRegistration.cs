/*
 * Holds one string, Node, with a Clone that copies it and an Equals that compares it. Null matches
 * only null, and two set values must match exactly, ordinal and case-sensitive.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS
{
	/// <summary>
	/// The ApplicationRegistration class.
	/// </summary>
	public class ApplicationRegistration
	{
		private string	m_Node;		// Nodeプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public ApplicationRegistration()
		{
		}

		/// <summary>
		/// Clone(non inheritance)
		/// </summary>
		/// <returns></returns>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration	clone	= new ApplicationRegistration();
			// Copying the reference gives a full copy, since strings cannot change.
			clone.Node					= m_Node;

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(ApplicationRegistration	obj)
		{
			if (obj != null)
			{
				if ((m_Node == null && obj.Node != null)
					|| (m_Node != null && obj.Node == null))
				{
					return (false);
				}
				else if (m_Node != null && obj.Node != null)
				{
					// Ordinal comparison: "abc" and "ABC" do not match.
					if (!obj.Node.Equals(m_Node))
					{
						return (false);
					}
				}

				// Also reached when both Node values are null.
				return (true);
			}

			return (false);
		}

		/// <summary>
		/// Node
		/// </summary>
		public string Node
		{
			get
			{
				return (m_Node);
			}
			set
			{
				m_Node					= value;
			}
		}

	}
}
