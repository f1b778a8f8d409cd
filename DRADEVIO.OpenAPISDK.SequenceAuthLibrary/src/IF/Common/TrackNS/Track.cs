/*
 * Holds three strings, ID, Name and Password, with a copying Clone and a field-by-field Equals.
 * Clone copies the string references, which gives a full copy because strings cannot change.
 * Equals checks ID, then Name, then Password, uses ordinal, case-sensitive comparison, and treats
 * a pair of nulls as a match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.TrackNS
{
	/// <summary>
	/// The Track class.
	/// </summary>
	public class Track
	{
		private string		m_ID;			// IDプロパティ
		private string		m_Name;			// Nameプロパティ
		/// <summary>
		/// Stored and compared as plain text, and carried into every clone.
		/// </summary>
		private string		m_Password;		// Passwordプロパティ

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
			Track		clone		= new Track();
			clone.ID			= m_ID;
			clone.Name			= m_Name;
			clone.Password		= m_Password;

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(Track	obj)
		{
			// A null argument gives false, so the null checks below only ever see a real object.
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
				if ((m_Password == null && obj.Password != null)
					|| (m_Password != null && obj.Password == null))
				{
					return (false);
				}
				else if (m_Password != null && obj.Password != null)
				{
					if (!obj.Password.Equals(m_Password))
					{
						return (false);
					}
				}

				// True only when all three strings match; for example, the same ID and Name with a
				// Password of "a" against "A" gives false.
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

		/// <summary>
		/// Password
		/// </summary>
		public string Password
		{
			get
			{
				return (m_Password);
			}
			set
			{
				m_Password		= value;
			}
		}

	}
}
