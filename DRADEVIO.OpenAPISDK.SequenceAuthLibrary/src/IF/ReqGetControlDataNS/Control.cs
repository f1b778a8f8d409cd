using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS
{
	/// <summary>
	/// The Control class.
	/// </summary>
	public class Control
	{
		/// <summary>
		/// ID is the only field; Clone copies it and Equals compares it with ordinal,
		/// case-sensitive string equality.
		/// </summary>
		private string		m_ID;		// IDプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public Control()
		{
		}

		/// <summary>
		/// Clone(non inheritance)
		/// </summary>
		/// <returns></returns>
		public Control Clone()
		{
			Control		clone		= new Control();
			clone.ID		= m_ID;

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(Control	obj)
		{
			// A null argument is unequal; two null IDs are equal.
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

	}
}
