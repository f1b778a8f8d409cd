/*
 * Defines print-setting pieces of two kinds: wrapper items holding one or two optional child lists
 * or items, and string lists whose entries serialize as repeated XML elements. Wrappers copy
 * children through the children's own Clone and compare them with a null-aware typed Equals. The
 * string lists keep a plain array that Add and RemoveAt replace with a new one on each change.
 * ArraySize reports the count as text for callers but is left out of XML. A null array and an
 * empty array are distinct states for Equals.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	using System.Xml.Serialization;
	using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

	// <summary>
	// Structure Object for attribute TimeKindSelectionItem
	// </summary>
	public class TimeKindSelectionItem
	{
		private TimeKindModeList m_TimeKindModeList;
		// <summary>
		// Init
		// </summary>
		public TimeKindSelectionItem() : base()
		{
			// Starts null, and Clone and Equals treat a null list as absent rather than empty.
			m_TimeKindModeList = null;
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public TimeKindSelectionItem Clone()
		{
			// The copy's list is filled only when this one has a list, using the list's own Clone.
			TimeKindSelectionItem clone = new TimeKindSelectionItem();
			if (null != m_TimeKindModeList)
			{
				clone.TimeKindModeList = m_TimeKindModeList.Clone();
			}
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(TimeKindSelectionItem obj)
		{
			if (null != obj)
			{
				// A list null on one side only makes the items unequal; null on both sides is a
				// match.
				if (null == m_TimeKindModeList && null != obj.TimeKindModeList || null != m_TimeKindModeList && null == obj.TimeKindModeList)
				{
					return false;
				}
				if (null != m_TimeKindModeList && null != obj.TimeKindModeList && !obj.TimeKindModeList.Equals(m_TimeKindModeList))
				{
					return false;
				}
				return true;
			}
			return (false);
		}

		// <summary>
		// Access methods for TimeKindModeList
		// </summary>
		public TimeKindModeList TimeKindModeList
		{
			get
			{
				return m_TimeKindModeList;
			}
			set
			{
				m_TimeKindModeList = value;
			}
		}

	}

	// <summary>
	// POPO Object for attribute PunchModeList
	// </summary>
	public class PunchModeList
	{
		/// <summary>
		/// Null until Add is called or XML sets it, and every member below checks for null before
		/// use.
		/// </summary>
		private string[] m_PunchMode;

		/// <summary>
		/// XmlSerializer writes each array entry as its own PunchMode element directly inside the
		/// parent, with no wrapping array element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PunchMode")]
		public string[] PunchMode
		{
			get
			{
				return m_PunchMode;
			}
			set
			{
				m_PunchMode = value;
			}
		}

		/// <summary>
		/// Kept out of XML. The getter turns the count into text, so three entries give "3" and a
		/// null array "0", and the setter discards what it gets.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public string ArraySize
		{
			get
			{
				if (null == m_PunchMode)
				{
					return ("0");
				}
				return (m_PunchMode.Length.ToString());
			}
			set
			{
			}
		}

		// <summary>
		// Init
		// </summary>
		public PunchModeList() : base()
		{
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public PunchModeList Clone()
		{
			// Builds a new array of the same length, so a later Add or RemoveAt on either object
			// does not touch the other. The strings themselves are shared, which is harmless
			// because they are immutable.
			PunchModeList clone = new PunchModeList();
			if (null != m_PunchMode)
			{
				clone.PunchMode = new string[m_PunchMode.Length];
				for (int i = 0; i < m_PunchMode.Length; i++)
				{
					clone.PunchMode[i] = m_PunchMode[i];
				}
			}
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(PunchModeList obj)
		{
			if (null != obj)
			{
				if (null != obj)
				{
					// A null array against an empty one counts as unequal. For example, a list
					// emptied by RemoveAt differs from a fresh list.
					if (null == m_PunchMode && null != obj.PunchMode || null != m_PunchMode && null == obj.PunchMode)
					{
						return false;
					}
					if (null != m_PunchMode && null != obj.PunchMode)
					{
						// Order matters: ["A","B"] and ["B","A"] have the same length but differ
						// at index 0.
						if (m_PunchMode.Length != obj.PunchMode.Length)
						{
							return false;
						}
						for (int i = 0; i < m_PunchMode.Length; i++)
						{
							// Entries follow the same rule as fields: two nulls match, one null
							// does not, and other values compare with ordinal string Equals.
							if (null == m_PunchMode[i] && null != obj.PunchMode[i] || null != m_PunchMode[i] && null == obj.PunchMode[i])
							{
								return false;
							}
							if (null != m_PunchMode[i] && null != obj.PunchMode[i] && !obj.PunchMode[i].Equals(m_PunchMode[i]))
							{
								return false;
							}
						}
					}
				}
				else
				{
					return (false);
				}
				return true;
			}
			return (false);
		}

		// <summary>
		// This method adds new object to array
		// </summary>
		public int Add(string target)
		{
			// Treating a missing array as empty lets the first Add produce a one-entry array.
			if (null == m_PunchMode)
			{
				m_PunchMode = new string[0];
			}
			// Each Add allocates a new array one longer and copies every entry, so adding n
			// entries one by one copies n(n-1)/2 entries in total; for example, 45 for 10 entries.
			string[] tempList = new string[m_PunchMode.Length + 1];
			for (int i = 0; i < m_PunchMode.Length; i++)
			{
				// Null entries are skipped, which leaves those slots at their default null, so
				// nulls are kept in place.
				if (null != m_PunchMode[i])
				{
					tempList[i] = m_PunchMode[i];
				}
			}
			tempList[m_PunchMode.Length] = target;
			m_PunchMode = tempList;
			// Returns the index of the new entry; for example, 2 when the array held two entries
			// before.
			return (m_PunchMode.Length - 1);
		}

		// <summary>
		// This method removes indexed object from array
		// </summary>
		public void RemoveAt(int target)
		{
			if (null == m_PunchMode)
			{
				return;
			}
			// A null array or an index outside 0..Length-1 returns silently, with no change and no
			// exception.
			if (target < 0 || target >= m_PunchMode.Length)
			{
				return;
			}
			int tempIndex = 0;
			// Removing from a one-entry array leaves an empty array, not null. ArraySize then
			// reports "0", but Equals sees the list as different from one that was never filled.
			string[] tempList = new string[m_PunchMode.Length - 1];
			for (int i = 0; i < m_PunchMode.Length; i++)
			{
				// Entries after the removed index shift down by one; for example, removing index 1
				// from ["A","B","C"] gives ["A","C"].
				if (target != i)
				{
					if (null != m_PunchMode[i] && tempIndex < tempList.Length)
					{
						tempList[tempIndex] = m_PunchMode[i];
					}
					// The index advances even for null entries, so later entries keep their
					// relative positions.
					tempIndex++;
				}
			}
			m_PunchMode = tempList;
		}

	}

	// <summary>
	// Structure Object for attribute PagePositionSelectionItem
	// </summary>
	public class PagePositionSelectionItem
	{
		private PagePositionModeList m_PagePositionModeList;
		// <summary>
		// Init
		// </summary>
		public PagePositionSelectionItem() : base()
		{
			m_PagePositionModeList = null;
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public PagePositionSelectionItem Clone()
		{
			PagePositionSelectionItem clone = new PagePositionSelectionItem();
			if (null != m_PagePositionModeList)
			{
				clone.PagePositionModeList = m_PagePositionModeList.Clone();
			}
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(PagePositionSelectionItem obj)
		{
			// Uses the same null-aware comparison as TimeKindSelectionItem, applied to the
			// page-position list.
			if (null != obj)
			{
				if (null == m_PagePositionModeList && null != obj.PagePositionModeList || null != m_PagePositionModeList && null == obj.PagePositionModeList)
				{
					return false;
				}
				if (null != m_PagePositionModeList && null != obj.PagePositionModeList && !obj.PagePositionModeList.Equals(m_PagePositionModeList))
				{
					return false;
				}
				return true;
			}
			return (false);
		}

		// <summary>
		// Access methods for PagePositionModeList
		// </summary>
		public PagePositionModeList PagePositionModeList
		{
			get
			{
				return m_PagePositionModeList;
			}
			set
			{
				m_PagePositionModeList = value;
			}
		}

	}

	// <summary>
	// Structure Object for attribute JimonTimeKindSelectionItem
	// </summary>
	public class JimonTimeKindSelectionItem
	{
		private JimonTimeKindModeList m_JimonTimeKindModeList;
		// <summary>
		// Init
		// </summary>
		public JimonTimeKindSelectionItem() : base()
		{
			m_JimonTimeKindModeList = null;
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public JimonTimeKindSelectionItem Clone()
		{
			JimonTimeKindSelectionItem clone = new JimonTimeKindSelectionItem();
			if (null != m_JimonTimeKindModeList)
			{
				clone.JimonTimeKindModeList = m_JimonTimeKindModeList.Clone();
			}
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(JimonTimeKindSelectionItem obj)
		{
			if (null != obj)
			{
				if (null == m_JimonTimeKindModeList && null != obj.JimonTimeKindModeList || null != m_JimonTimeKindModeList && null == obj.JimonTimeKindModeList)
				{
					return false;
				}
				if (null != m_JimonTimeKindModeList && null != obj.JimonTimeKindModeList && !obj.JimonTimeKindModeList.Equals(m_JimonTimeKindModeList))
				{
					return false;
				}
				return true;
			}
			return (false);
		}

		// <summary>
		// Access methods for JimonTimeKindModeList
		// </summary>
		public JimonTimeKindModeList JimonTimeKindModeList
		{
			get
			{
				return m_JimonTimeKindModeList;
			}
			set
			{
				m_JimonTimeKindModeList = value;
			}
		}

	}

	// <summary>
	// Structure Object for attribute JimonPattern
	// </summary>
	public class JimonPattern
	{
		private JimonPatternValueList m_JimonPatternValueList;
		private JimonPatternSelectionItem m_JimonPatternSelectionItem;
		// <summary>
		// Init
		// </summary>
		public JimonPattern() : base()
		{
			// Both children start null, so a fresh pattern has neither part.
			m_JimonPatternValueList = null;
			m_JimonPatternSelectionItem = null;
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public JimonPattern Clone()
		{
			// Each of the two children is cloned on its own; one may be present while the other
			// stays null.
			JimonPattern clone = new JimonPattern();
			if (null != m_JimonPatternValueList)
			{
				clone.JimonPatternValueList = m_JimonPatternValueList.Clone();
			}
			if (null != m_JimonPatternSelectionItem)
			{
				clone.JimonPatternSelectionItem = m_JimonPatternSelectionItem.Clone();
			}
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(JimonPattern obj)
		{
			// Compares the value list first, then the selection item. A mismatch in the first
			// returns false before the second is examined.
			if (null != obj)
			{
				if (null == m_JimonPatternValueList && null != obj.JimonPatternValueList || null != m_JimonPatternValueList && null == obj.JimonPatternValueList)
				{
					return false;
				}
				if (null != m_JimonPatternValueList && null != obj.JimonPatternValueList && !obj.JimonPatternValueList.Equals(m_JimonPatternValueList))
				{
					return false;
				}
				if (null == m_JimonPatternSelectionItem && null != obj.JimonPatternSelectionItem || null != m_JimonPatternSelectionItem && null == obj.JimonPatternSelectionItem)
				{
					return false;
				}
				if (null != m_JimonPatternSelectionItem && null != obj.JimonPatternSelectionItem && !obj.JimonPatternSelectionItem.Equals(m_JimonPatternSelectionItem))
				{
					return false;
				}
				return true;
			}
			return (false);
		}

		// <summary>
		// Access methods for JimonPatternValueList
		// </summary>
		public JimonPatternValueList JimonPatternValueList
		{
			get
			{
				return m_JimonPatternValueList;
			}
			set
			{
				m_JimonPatternValueList = value;
			}
		}


		// <summary>
		// Access methods for JimonPatternSelectionItem
		// </summary>
		public JimonPatternSelectionItem JimonPatternSelectionItem
		{
			get
			{
				return m_JimonPatternSelectionItem;
			}
			set
			{
				m_JimonPatternSelectionItem = value;
			}
		}

	}

	// <summary>
	// POPO Object for attribute JimonNumberFormModeList
	// </summary>
	public class JimonNumberFormModeList
	{
		private string[] m_JimonNumberFormMode;

		[System.Xml.Serialization.XmlElement("JimonNumberFormMode")]
		public string[] JimonNumberFormMode
		{
			get
			{
				return m_JimonNumberFormMode;
			}
			set
			{
				m_JimonNumberFormMode = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public string ArraySize
		{
			get
			{
				if (null == m_JimonNumberFormMode)
				{
					return ("0");
				}
				return (m_JimonNumberFormMode.Length.ToString());
			}
			set
			{
			}
		}

		// <summary>
		// Init
		// </summary>
		public JimonNumberFormModeList() : base()
		{
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public JimonNumberFormModeList Clone()
		{
			// Copies the same way as PunchModeList.Clone: a new array holding the same immutable
			// strings.
			JimonNumberFormModeList clone = new JimonNumberFormModeList();
			if (null != m_JimonNumberFormMode)
			{
				clone.JimonNumberFormMode = new string[m_JimonNumberFormMode.Length];
				for (int i = 0; i < m_JimonNumberFormMode.Length; i++)
				{
					clone.JimonNumberFormMode[i] = m_JimonNumberFormMode[i];
				}
			}
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(JimonNumberFormModeList obj)
		{
			if (null != obj)
			{
				if (null != obj)
				{
					if (null == m_JimonNumberFormMode && null != obj.JimonNumberFormMode || null != m_JimonNumberFormMode && null == obj.JimonNumberFormMode)
					{
						return false;
					}
					if (null != m_JimonNumberFormMode && null != obj.JimonNumberFormMode)
					{
						if (m_JimonNumberFormMode.Length != obj.JimonNumberFormMode.Length)
						{
							return false;
						}
						for (int i = 0; i < m_JimonNumberFormMode.Length; i++)
						{
							if (null == m_JimonNumberFormMode[i] && null != obj.JimonNumberFormMode[i] || null != m_JimonNumberFormMode[i] && null == obj.JimonNumberFormMode[i])
							{
								return false;
							}
							if (null != m_JimonNumberFormMode[i] && null != obj.JimonNumberFormMode[i] && !obj.JimonNumberFormMode[i].Equals(m_JimonNumberFormMode[i]))
							{
								return false;
							}
						}
					}
				}
				else
				{
					return (false);
				}
				return true;
			}
			return (false);
		}

		// <summary>
		// This method adds new object to array
		// </summary>
		public int Add(string target)
		{
			// Works like PunchModeList.Add: a missing array becomes empty and the new entry's
			// index is returned, which is 0 on the first call.
			if (null == m_JimonNumberFormMode)
			{
				m_JimonNumberFormMode = new string[0];
			}
			string[] tempList = new string[m_JimonNumberFormMode.Length + 1];
			for (int i = 0; i < m_JimonNumberFormMode.Length; i++)
			{
				if (null != m_JimonNumberFormMode[i])
				{
					tempList[i] = m_JimonNumberFormMode[i];
				}
			}
			tempList[m_JimonNumberFormMode.Length] = target;
			m_JimonNumberFormMode = tempList;
			return (m_JimonNumberFormMode.Length - 1);
		}

		// <summary>
		// This method removes indexed object from array
		// </summary>
		public void RemoveAt(int target)
		{
			if (null == m_JimonNumberFormMode)
			{
				return;
			}
			// Out-of-range indexes, including negative ones, are ignored silently.
			if (target < 0 || target >= m_JimonNumberFormMode.Length)
			{
				return;
			}
			int tempIndex = 0;
			string[] tempList = new string[m_JimonNumberFormMode.Length - 1];
			for (int i = 0; i < m_JimonNumberFormMode.Length; i++)
			{
				if (target != i)
				{
					if (null != m_JimonNumberFormMode[i] && tempIndex < tempList.Length)
					{
						tempList[tempIndex] = m_JimonNumberFormMode[i];
					}
					tempIndex++;
				}
			}
			m_JimonNumberFormMode = tempList;
		}

	}

	// <summary>
	// Structure Object for attribute DateStampOnSelectionItem
	// </summary>
	public class DateStampOnSelectionItem
	{
		private DateStampOnModeList m_DateStampOnModeList;
		// <summary>
		// Init
		// </summary>
		public DateStampOnSelectionItem() : base()
		{
			m_DateStampOnModeList = null;
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public DateStampOnSelectionItem Clone()
		{
			// A null list stays null in the copy, and a present one is copied with its own Clone.
			DateStampOnSelectionItem clone = new DateStampOnSelectionItem();
			if (null != m_DateStampOnModeList)
			{
				clone.DateStampOnModeList = m_DateStampOnModeList.Clone();
			}
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(DateStampOnSelectionItem obj)
		{
			// Returns true for two items that both lack a list.
			if (null != obj)
			{
				if (null == m_DateStampOnModeList && null != obj.DateStampOnModeList || null != m_DateStampOnModeList && null == obj.DateStampOnModeList)
				{
					return false;
				}
				if (null != m_DateStampOnModeList && null != obj.DateStampOnModeList && !obj.DateStampOnModeList.Equals(m_DateStampOnModeList))
				{
					return false;
				}
				return true;
			}
			return (false);
		}

		// <summary>
		// Access methods for DateStampOnModeList
		// </summary>
		public DateStampOnModeList DateStampOnModeList
		{
			get
			{
				return m_DateStampOnModeList;
			}
			set
			{
				// The setter shares the given list, so changing it through the caller's reference
				// also changes this item.
				m_DateStampOnModeList = value;
			}
		}

	}
}
