/*
 * Request data model derived from DataModelsBase that carries a User, a ClearAllProperties string
 * and an optional BoxProcessing part. XmlSerialize and XmlDeserialize pass the work to the base
 * class, and XmlDeserialize casts the base result back to this type. Clone deep-copies the two
 * object parts and shares the string. Equals checks User, then ClearAllProperties, then
 * BoxProcessing, returning false at the first mismatch and counting two nulls as a match.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS
{
	/// <summary>
	/// The ReqClearUserProperties class.
	/// </summary>
	public class ReqClearUserProperties:DataModelsBase
	{
		private User			m_User;					// Userプロパティ
		/// <summary>
		/// Not set in the constructor, so it starts null like any string field.
		/// </summary>
		private string			m_ClearAllProperties;	// ClearAllPropertiesプロパティ
		private BoxProcessing	m_BoxProcessing;		// BoxProcessingプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public ReqClearUserProperties()
		{
			m_User					= null;
			m_BoxProcessing			= null;
		}

		/// <summary>
		/// Xml Serialize
		/// </summary>
		/// <returns></returns>
		public string XmlSerialize()
		{
			// Uses the same name as the base member; the serialized form comes wholly from
			// DataModelsBase.
			return base.XmlSerialize();
		}

		/// <summary>
		/// Xml Deserialize
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public ReqClearUserProperties XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns an object of some other
			// type; a null result passes through as null.
			return (ReqClearUserProperties)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public ReqClearUserProperties Clone()
		{
			ReqClearUserProperties	clone	= new ReqClearUserProperties();

			if (m_User != null)
			{
				// The user is cloned, so the copy does not share User state with this request.
				clone.User						= m_User.Clone();
			}

			// Copied by reference, which is enough for an immutable string.
			clone.ClearAllProperties			= m_ClearAllProperties;

			if (m_BoxProcessing != null)
			{
				clone.BoxProcessing			= m_BoxProcessing.Clone();
			}

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(ReqClearUserProperties	obj)
		{
			if (obj != null)
			{
				if ((m_User == null && obj.User != null)
					|| (m_User != null && obj.User == null))
				{
					return (false);
				}
				else if (m_User != null && obj.User != null)
				{
					if (!obj.User.Equals(m_User))
					{
						return (false);
					}
				}
				// The string is compared ordinally; "true" and "True" are different values.
				if ((m_ClearAllProperties == null && obj.ClearAllProperties != null)
					|| (m_ClearAllProperties != null && obj.ClearAllProperties == null))
				{
					return (false);
				}
				else if (m_ClearAllProperties != null && obj.ClearAllProperties != null)
				{
					if (!obj.ClearAllProperties.Equals(m_ClearAllProperties))
					{
						return (false);
					}
				}
				if ((m_BoxProcessing == null && obj.BoxProcessing != null)
					|| (m_BoxProcessing != null && obj.BoxProcessing == null))
				{
					return (false);
				}
				else if (m_BoxProcessing != null && obj.BoxProcessing != null)
				{
					if (!obj.BoxProcessing.Equals(m_BoxProcessing))
					{
						return (false);
					}
				}

				// Reached only when all three fields matched or were null on both sides.
				return (true);
			}

			return (false);
		}

		/// <summary>
		/// User
		/// </summary>
		public User User
		{
			get
			{
				return (m_User);
			}
			set
			{
				m_User					= value;
			}
		}

		/// <summary>
		/// ClearAllProperties
		/// </summary>
		public string ClearAllProperties
		{
			get
			{
				return (m_ClearAllProperties);
			}
			set
			{
				m_ClearAllProperties	= value;
			}
		}

		/// <summary>
		/// BoxProcessing
		/// </summary>
		public BoxProcessing BoxProcessing
		{
			get
			{
				return (m_BoxProcessing);
			}
			set
			{
				m_BoxProcessing			= value;
			}
		}

	}
}
