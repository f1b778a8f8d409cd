using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS
{
	/// <summary>
	/// 参照レベル定義
	/// The ReferenceLevel class.
	/// </summary>
	public class ReferenceLevel
	{
		/// <summary>
		/// Level is kept as a string, and no check is made on its value.
		/// </summary>
		private string	m_Level;	// Levelプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public ReferenceLevel()
		{
		}

		/// <summary>
		/// Clone(non inheritance)
		/// </summary>
		/// <returns></returns>
		public ReferenceLevel Clone()
		{
			ReferenceLevel	clone	= new ReferenceLevel();
			clone.Level			= m_Level;

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(ReferenceLevel	obj)
		{
			// A null argument is unequal; two null Levels are equal, and otherwise ordinal string
			// equality decides.
			if (obj != null)
			{
				if ((m_Level == null && obj.Level != null)
					|| (m_Level != null && obj.Level == null))
				{
					return (false);
				}
				else if (m_Level != null && obj.Level != null)
				{
					if (!obj.Level.Equals(m_Level))
					{
						return (false);
					}
				}

				return (true);
			}

			return (false);
		}

		/// <summary>
		/// Level
		/// </summary>
		public string Level
		{
			get
			{
				return (m_Level);
			}
			set
			{
				m_Level					= value;
			}
		}

	}
}
