/*
 * Holds an ordered array of MediaInfo entries and keeps it apart from outside references: Clone,
 * Add and RemoveAt each build a fresh array whose non-null entries are clones of the old ones.
 * Equals compares two lists slot by slot in order, with a null array or null slot matching only
 * another null. ArraySize reports the current count as a string. The MediaInfo property hands out
 * and stores the array itself, uncopied, and maps each entry to a repeated MediaInfo XML element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoListNS
{
	/// <summary>
	/// The MediaInfoList class.
	/// </summary>
	public class MediaInfoList
	{
		/// <summary>
		/// Null means no entries. Removing the only entry leaves a zero-length array, not null, so
		/// such a list reports "0" yet is not Equal to a fresh list whose array is null.
		/// </summary>
		private MediaInfo[]		m_MediaInfo;		// MediaInfoプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public MediaInfoList()
		{
			m_MediaInfo					= null;
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public MediaInfoList Clone()
		{
			MediaInfoList	clone	= new MediaInfoList();

			if (m_MediaInfo != null)
			{
				clone.MediaInfo			= new MediaInfo[m_MediaInfo.Length];
				// A null slot stays null in the clone, so indexes line up with the source.
				for (int i = 0; i < m_MediaInfo.Length; i++)
				{
					if (m_MediaInfo[i] != null)
					{
						clone.MediaInfo[i]		= m_MediaInfo[i].Clone();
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
		public bool Equals(MediaInfoList	obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					if ((m_MediaInfo == null && obj.MediaInfo != null)
						|| (m_MediaInfo != null && obj.MediaInfo == null))
					{
						return (false);
					}
					else if (m_MediaInfo != null && obj.MediaInfo != null)
					{
						// Arrays of different length are unequal before any entry is compared.
						if (m_MediaInfo.Length != obj.MediaInfo.Length)
						{
							return (false);
						}
						for (int i = 0; i < m_MediaInfo.Length; i++)
						{
							if ((m_MediaInfo[i] == null && obj.MediaInfo[i] != null)
								|| (m_MediaInfo[i] != null && obj.MediaInfo[i] == null))
							{
								return (false);
							}
							else if (m_MediaInfo[i] != null && obj.MediaInfo[i] != null)
							{
								if (!obj.MediaInfo[i].Equals(m_MediaInfo[i]))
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
				if (m_MediaInfo == null)
				{
					return ("0");
				}
				return (m_MediaInfo.Length.ToString());
			}
			// Assigned values are dropped; the count always comes from the array.
			set
			{
			}
		}

		/// <summary>
		/// MediaInfo
		/// </summary>
		[XmlElement("MediaInfo")]
		public MediaInfo[] MediaInfo
		{
			get
			{
				return (m_MediaInfo);
			}
			set
			{
				m_MediaInfo		= value;
			}
		}

		/// <summary>
		/// Add
		/// </summary>
		/// <param name="target"></param>
		/// <returns></returns>
		public int Add(MediaInfo	target)
		{
			if (m_MediaInfo == null)
			{
				// Starting from zero length makes the copy loop below do nothing and yields a
				// one-slot array.
				m_MediaInfo		= new MediaInfo[0];
			}
			MediaInfo[]		tmp		= new MediaInfo[m_MediaInfo.Length + 1];
			for (int i = 0; i < m_MediaInfo.Length; i++)
			{
				if (m_MediaInfo[i] != null)
				{
					tmp[i]		= m_MediaInfo[i].Clone();
				}
			}
			// target must not be null, since it is cloned. The list keeps the clone, so later
			// changes to target do not reach it. With 3 entries the new length is 4 and Add
			// returns 3.
			tmp[m_MediaInfo.Length]	= target.Clone();
			m_MediaInfo				= tmp;

			return (m_MediaInfo.Length - 1);
		}

		/// <summary>
		/// Remove
		/// </summary>
		/// <param name="target"></param>
		public void RemoveAt(int	target)
		{
			if (m_MediaInfo == null)
			{
				return;
			}
			// An out-of-range index leaves the list as it was and raises no error.
			if (target < 0 || target >= m_MediaInfo.Length)
			{
				return;
			}
			int			n		= 0;
			MediaInfo[]	tmp		= new MediaInfo[m_MediaInfo.Length - 1];
			for (int i = 0; i < m_MediaInfo.Length; i++)
			{
				if (target != i)
				{
					if (m_MediaInfo[i] != null)
					{
						if (n < tmp.Length)
						{
							tmp[n]		= m_MediaInfo[i].Clone();
						}
					}
					// n moves on even for a null slot, so nulls keep their place: removing index 0
					// from [A, B, null, C] gives [B, null, C].
					n++;
				}
			}
			m_MediaInfo				= tmp;
		}

	}
}
