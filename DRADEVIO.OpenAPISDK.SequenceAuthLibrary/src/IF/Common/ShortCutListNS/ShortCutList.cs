/*
 * Keeps an ordered array of ShortCut entries that is rebuilt on every change. Add and RemoveAt
 * allocate a new array, clone each surviving non-null entry into it and then swap it in, so any
 * array handed out earlier no longer reflects the list. Equals needs the same length and a
 * matching entry at every index, with nulls matching only nulls. ArraySize gives the count as a
 * string. The ShortCut property exposes the raw array, serialized as repeated ShortCut elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
	/// <summary>
	/// The ShortCutList class.
	/// </summary>
	public class ShortCutList
	{
		/// <summary>
		/// Null until the first Add or assignment. After RemoveAt takes the last entry it holds an
		/// empty array, which ArraySize still reports as "0".
		/// </summary>
		private ShortCut[]		m_ShortCut;			// ShortCutプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public ShortCutList()
		{
			m_ShortCut					= null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public ShortCutList Clone()
		{
			ShortCutList	clone	= new ShortCutList();

			if (m_ShortCut != null)
			{
				clone.ShortCut			= new ShortCut[m_ShortCut.Length];
				for (int i = 0; i < m_ShortCut.Length; i++)
				{
					if (m_ShortCut[i] != null)
					{
						// Each entry is deep-copied through ShortCut.Clone, so the two lists share
						// no shortcut parts.
						clone.ShortCut[i]		= m_ShortCut[i].Clone();
					}
				}
			}

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(ShortCutList	obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					if ((m_ShortCut == null && obj.ShortCut != null)
						|| (m_ShortCut != null && obj.ShortCut == null))
					{
						return (false);
					}
					else if (m_ShortCut != null && obj.ShortCut != null)
					{
						// Order matters: [A, B] and [B, A] have equal lengths but fail at index 0.
						if (m_ShortCut.Length != obj.ShortCut.Length)
						{
							return (false);
						}
						for (int i = 0; i < m_ShortCut.Length; i++)
						{
							if ((m_ShortCut[i] == null && obj.ShortCut[i] != null)
								|| (m_ShortCut[i] != null && obj.ShortCut[i] == null))
							{
								return (false);
							}
							else if (m_ShortCut[i] != null && obj.ShortCut[i] != null)
							{
								if (!obj.ShortCut[i].Equals(m_ShortCut[i]))
								{
									return (false);
								}
							}
						}
					}
				}
				else
				{
					return (false);
				}

				return (true);
			}

			return (false);
		}

		/// <summary>
		/// ArraySize(non inheritance)
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (m_ShortCut == null)
				{
					return ("0");
				}
				return (m_ShortCut.Length.ToString());
			}
			// Setting ArraySize does nothing; the value is always derived from the array.
			set
			{
			}
		}

		/// <summary>
		/// ShortCut
		/// </summary>
		[XmlElement("ShortCut")]
		public ShortCut[] ShortCut
		{
			get
			{
				return (m_ShortCut);
			}
			set
			{
				m_ShortCut		= value;
			}
		}

		/// <summary>
		/// Add
		/// </summary>
		/// <param name="target"></param>
		/// <returns></returns>
		public int Add(ShortCut	target)
		{
			if (m_ShortCut == null)
			{
				// An empty start lets the copy below run zero times and still produce one slot.
				m_ShortCut		= new ShortCut[0];
			}
			ShortCut[]	tmp		= new ShortCut[m_ShortCut.Length + 1];
			for (int i = 0; i < m_ShortCut.Length; i++)
			{
				if (m_ShortCut[i] != null)
				{
					tmp[i]		= m_ShortCut[i].Clone();
				}
			}
			// target must be non-null because it is cloned. The return value is the new last
			// index, for example 0 after the first Add.
			tmp[m_ShortCut.Length]	= target.Clone();
			m_ShortCut				= tmp;

			return (m_ShortCut.Length - 1);
		}

		/// <summary>
		/// Remove
		/// </summary>
		/// <param name="target"></param>
		public void RemoveAt(int	target)
		{
			if (m_ShortCut == null)
			{
				return;
			}
			// A negative or too-large index returns silently and leaves the array unchanged.
			if (target < 0 || target >= m_ShortCut.Length)
			{
				return;
			}
			int			n		= 0;
			ShortCut[]	tmp		= new ShortCut[m_ShortCut.Length - 1];
			for (int i = 0; i < m_ShortCut.Length; i++)
			{
				if (target != i)
				{
					if (m_ShortCut[i] != null)
					{
						if (n < tmp.Length)
						{
							tmp[n]		= m_ShortCut[i].Clone();
						}
					}
					// The write index advances for null entries too, so entries after the removed
					// one shift down by exactly one place.
					n++;
				}
			}
			m_ShortCut				= tmp;
		}

	}
}
