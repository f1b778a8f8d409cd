/*
 * Holds an ID and a Name string, with a Clone that copies both references and an Equals that
 * compares ID, then Name. Comparison is ordinal and case-sensitive, and null matches only null. It
 * is a separate type from any other Track class of the same name.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS
{
	/// <summary>
	/// The Track class.
	/// </summary>
	public class Track
	{
		private string		m_ID;		// IDプロパティ
		private string		m_Name;		// Nameプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public Track()
		{
		}

		/// <summary>
		/// Clone(non inheritance)
		/// </summary>
		/// <returns></returns>
		public Track Clone()
		{
			// String references are copied, which is a full copy because strings cannot change.
			Track		clone		= new Track();
			clone.ID		= m_ID;
			clone.Name		= m_Name;

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(Track	obj)
		{
			if (obj != null)
			{
				if ((m_ID == null && obj.ID != null)
					|| (m_ID != null && obj.ID == null))
				{
					return (false);
				}
				else if (m_ID != null && obj.ID != null)
				{
					if (!obj.ID.Equals(m_ID))
					{
						return (false);
					}
				}
				// Reached only if ID matched, so a differing ID already returned false before Name
				// is looked at.
				if ((m_Name == null && obj.Name != null)
					|| (m_Name != null && obj.Name == null))
				{
					return (false);
				}
				else if (m_Name != null && obj.Name != null)
				{
					if (!obj.Name.Equals(m_Name))
					{
						return (false);
					}
				}

				// For example, ID "1" with Name null on both sides gives true.
				return (true);
			}

			return (false);
		}

		/// <summary>
		/// ID
		/// </summary>
		public string ID
		{
			get
			{
				return (m_ID);
			}
			set
			{
				m_ID			= value;
			}
		}

		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get
			{
				return (m_Name);
			}
			set
			{
				m_Name			= value;
			}
		}

	}
}
