/*
 * Defines print-setting elements. PaperfoldValue and DatePosition each pair a string value with an
 * optional selection item, PaperfoldModeList keeps a growable array of mode strings, and PageStamp
 * gathers a Protect string with seven optional page-stamp sub-settings. JimonDateKindSelectionItem
 * and DateKindSelectionItem each wrap one mode-list object. Every class offers Clone, which builds
 * a new instance and copies strings or calls the child's Clone, and a typed Equals in which two
 * nulls match, one null does not, and the first differing field returns false. PaperfoldModeList
 * alone adds Add, RemoveAt and a count exposed as text.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// PaperfoldValue
	/// </summary>
	public class PaperfoldValue
	{
		//---Private---//
		string m_Value;
		PaperfoldValueSelectionItem m_PaperfoldValueSelectionItem;


		//---Constructor---//
		public PaperfoldValue()
		{
            // Only the object field is nulled here; m_Value is already null as the default for a
            // reference-type field.
            m_PaperfoldValueSelectionItem = null; 
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public PaperfoldValue Clone()
		{
			PaperfoldValue target = new PaperfoldValue();


			target.Value = m_Value;
			

			// The copy receives the item's own Clone result; a null item leaves the copy's field
			// null.
			if (m_PaperfoldValueSelectionItem != null)
			{
				target.PaperfoldValueSelectionItem = m_PaperfoldValueSelectionItem.Clone();
			}


			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(PaperfoldValue obj)
		{
			if (obj != null)
			{
				// Value is checked before the selection item. Two null Values match, and a
				// mismatch here ends the comparison.
				if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
				{
					return false;
				}

				if (m_Value != null && obj.Value != null)
				{
					if (!obj.Value.Equals(m_Value))
					{
						return false;
					}
				}
				if ((m_PaperfoldValueSelectionItem == null && obj.PaperfoldValueSelectionItem != null) ||
					(m_PaperfoldValueSelectionItem != null && obj.PaperfoldValueSelectionItem == null))
				{
					return false;
				}				

				if (m_PaperfoldValueSelectionItem != null && obj.PaperfoldValueSelectionItem != null)
				{
					if (!(obj.PaperfoldValueSelectionItem.Equals(m_PaperfoldValueSelectionItem)))
					{
						return false;
					}
				}				

				return true;
			}

			return false;
		}


		//---Property---//
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
   				m_Value = value;
			}
		}
		public PaperfoldValueSelectionItem PaperfoldValueSelectionItem
		{
			get
			{
				return m_PaperfoldValueSelectionItem;
			}
			set
			{
   				m_PaperfoldValueSelectionItem = value;
			}
		}

	}


	/// <summary>
	/// PaperfoldModeList
	/// </summary>
	public class PaperfoldModeList
	{
		//---Private---//
		string[] m_PaperfoldMode;


		//---Constructor---//
		public PaperfoldModeList()
		{
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public PaperfoldModeList Clone()
		{
			PaperfoldModeList target = new PaperfoldModeList();


			// A null array stays null in the clone, while an empty array yields a new empty array,
			// so Equals and ArraySize see the same state on both lists.
			if (m_PaperfoldMode != null)
			{
				// A fresh array is allocated so that writing through one list's PaperfoldMode
				// array does not change the other. The strings themselves are shared, which is
				// harmless because strings are immutable.
				target.PaperfoldMode = new string[m_PaperfoldMode.Length];
				for (int iLoop=0;iLoop<m_PaperfoldMode.Length;iLoop++)
				{
					target.PaperfoldMode[iLoop] = m_PaperfoldMode[iLoop];
				}

			}
			

			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(PaperfoldModeList obj)
		{
			// Arrays are equal only when both are null, or when both have the same length and
			// match element by element in order. ["a","b"] and ["b","a"] differ, and a null entry
			// matches only a null entry at the same index.
			if (obj != null)
			{
				if (obj != null)
				{
				if ((m_PaperfoldMode == null && obj.PaperfoldMode != null) ||
					(m_PaperfoldMode != null && obj.PaperfoldMode == null))
				{
					return false;
				}				

				if (m_PaperfoldMode != null && obj.PaperfoldMode != null)
				{
					// The length check comes first so the loop below can index obj.PaperfoldMode
					// with this array's indices without running past its end.
					if (m_PaperfoldMode.Length != obj.PaperfoldMode.Length)
					{
						return false;
					}
					for(int iLoop = 0; iLoop < m_PaperfoldMode.Length; iLoop++)
					{
						if ((m_PaperfoldMode[iLoop] == null && obj.PaperfoldMode[iLoop] != null) ||
							(m_PaperfoldMode[iLoop] != null && obj.PaperfoldMode[iLoop] == null))
						{
							return false;
						}				

						if (m_PaperfoldMode[iLoop] != null && obj.PaperfoldMode[iLoop] != null)
						{
							if (!(obj.PaperfoldMode[iLoop].Equals(m_PaperfoldMode[iLoop])))
							{
								return false;
							}
						}				
					}
				}
				}else{
					return false;
				}


				return true;
			}

			return false;
		}


		/// <summary>
		/// The method to Add
		/// </summary>
		public int Add(string target)
		{
			// If there is no element, create an element holder
			if (m_PaperfoldMode == null)
			{
				// A null array is replaced by an empty one so Add works on a list that has never
				// held an element.
				m_PaperfoldMode = new string[0];
			}

			// Add an element
			string[] newArray = new string[m_PaperfoldMode.Length + 1];
			// Each Add allocates a new array one slot longer and copies every entry, so n
			// additions cost O(n²) copies in total. Null entries are skipped, which leaves them
			// null in the new array anyway.
			for (int index = 0; index < m_PaperfoldMode.Length; ++index)
			{
				if (m_PaperfoldMode[index] != null)
				{
					newArray[index] = m_PaperfoldMode[index];
				}
			}

			// The new item goes in the last slot; a null target is accepted and stored as a null
			// entry.
			newArray[m_PaperfoldMode.Length] = target;
			m_PaperfoldMode = newArray;


			// Returns the index of the added item: starting from null, Add("x") returns 0 and a
			// following Add("y") returns 1.
			return m_PaperfoldMode.Length - 1;
		}


		/// <summary>
		/// The method to remove a specific element
		/// </summary>
		public void RemoveAt(int target)
		{
			// Removing from a list that has no array does nothing.
			if (m_PaperfoldMode == null)
			{
				return;
			}

			// An index below 0, or at or past the length, is ignored without an exception, so
			// callers get no signal that nothing was removed.
			if (target < 0 || target >= m_PaperfoldMode.Length)
			{
				return;
			}

			// Get rid of element
			int j = 0;
			// The new array is one shorter. Removing the only element leaves an empty array, not
			// null, so ArraySize then reports "0" and Equals treats the list as different from one
			// whose array is null.
			string[] newArray = new string[m_PaperfoldMode.Length-1];
			for (int index = 0; index < m_PaperfoldMode.Length; ++index)
			{
				// j counts kept entries so each survivor moves down past the removed slot: for
				// ["a","b","c"] and target 1, "a" goes to index 0 and "c" to index 1.
				if (target != index)
				{
					if (m_PaperfoldMode[index] != null && j < newArray.Length)
					{
						newArray[j] = m_PaperfoldMode[index];
					}
					++j;
				}
			}

			m_PaperfoldMode = newArray;
		}


		/// <summary>
		/// Reports the element count as a decimal string, and "0" for a null array. The setter
		/// discards any value, so assigning ArraySize changes nothing.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (m_PaperfoldMode == null){
					return "0";
				}
				return m_PaperfoldMode.Length.ToString();
			}
			set
			{
			}
		}
		/// <summary>
		/// XmlElement on an array makes XmlSerializer write each entry as its own PaperfoldMode
		/// element directly inside the list element, with no wrapper element around them.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PaperfoldMode")]
		public string[] PaperfoldMode
		{
			get
			{
				return m_PaperfoldMode;
			}
			set
			{
				// The array is stored by reference without copying. Direct writes the caller makes
				// to it remain visible here until the next Add or RemoveAt replaces it with a new
				// array.
				m_PaperfoldMode = value;
			}
		}

	}


	/// <summary>
	/// PageStamp
	/// </summary>
	public class PageStamp
	{
		//---Private---//
		string m_Protect;
		PageStampOn m_PageStampOn;
		PagePosition m_PagePosition;
		PageStampCover m_PageStampCover;
		StartPageNo m_StartPageNo;
		StartChapterNo m_StartChapterNo;
		PageType m_PageType;
		PageColor m_PageColor;


		//---Constructor---//
		public PageStamp()
		{
            m_PageStampOn = null; 
            m_PagePosition = null; 
            m_PageStampCover = null; 
            m_StartPageNo = null; 
            m_StartChapterNo = null; 
            m_PageType = null; 
            m_PageColor = null; 
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public PageStamp Clone()
		{
			PageStamp target = new PageStamp();


			// Protect is a plain string and is copied directly; the seven sub-settings below are
			// each copied through their own Clone when present.
			target.Protect = m_Protect;
			

			if (m_PageStampOn != null)
			{
				target.PageStampOn = m_PageStampOn.Clone();
			}
    			if (m_PagePosition != null)
			{
				target.PagePosition = m_PagePosition.Clone();
			}
    			if (m_PageStampCover != null)
			{
				target.PageStampCover = m_PageStampCover.Clone();
			}
    			if (m_StartPageNo != null)
			{
				target.StartPageNo = m_StartPageNo.Clone();
			}
    			if (m_StartChapterNo != null)
			{
				target.StartChapterNo = m_StartChapterNo.Clone();
			}
    			if (m_PageType != null)
			{
				target.PageType = m_PageType.Clone();
			}
    			if (m_PageColor != null)
			{
				target.PageColor = m_PageColor.Clone();
			}


			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(PageStamp obj)
		{
			// Protect is compared first, then the sub-settings in declaration order, stopping at
			// the first difference.
			if (obj != null)
			{
				if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
				{
					return false;
				}

				if (m_Protect != null && obj.Protect != null)
				{
					if (!obj.Protect.Equals(m_Protect))
					{
						return false;
					}
				}
				if ((m_PageStampOn == null && obj.PageStampOn != null) ||
					(m_PageStampOn != null && obj.PageStampOn == null))
				{
					return false;
				}				

				if (m_PageStampOn != null && obj.PageStampOn != null)
				{
					if (!(obj.PageStampOn.Equals(m_PageStampOn)))
					{
						return false;
					}
				}				
				if ((m_PagePosition == null && obj.PagePosition != null) ||
					(m_PagePosition != null && obj.PagePosition == null))
				{
					return false;
				}				

				if (m_PagePosition != null && obj.PagePosition != null)
				{
					if (!(obj.PagePosition.Equals(m_PagePosition)))
					{
						return false;
					}
				}				
				if ((m_PageStampCover == null && obj.PageStampCover != null) ||
					(m_PageStampCover != null && obj.PageStampCover == null))
				{
					return false;
				}				

				if (m_PageStampCover != null && obj.PageStampCover != null)
				{
					if (!(obj.PageStampCover.Equals(m_PageStampCover)))
					{
						return false;
					}
				}				
				if ((m_StartPageNo == null && obj.StartPageNo != null) ||
					(m_StartPageNo != null && obj.StartPageNo == null))
				{
					return false;
				}				

				if (m_StartPageNo != null && obj.StartPageNo != null)
				{
					if (!(obj.StartPageNo.Equals(m_StartPageNo)))
					{
						return false;
					}
				}				
				if ((m_StartChapterNo == null && obj.StartChapterNo != null) ||
					(m_StartChapterNo != null && obj.StartChapterNo == null))
				{
					return false;
				}				

				if (m_StartChapterNo != null && obj.StartChapterNo != null)
				{
					if (!(obj.StartChapterNo.Equals(m_StartChapterNo)))
					{
						return false;
					}
				}				
				if ((m_PageType == null && obj.PageType != null) ||
					(m_PageType != null && obj.PageType == null))
				{
					return false;
				}				

				if (m_PageType != null && obj.PageType != null)
				{
					if (!(obj.PageType.Equals(m_PageType)))
					{
						return false;
					}
				}				
				if ((m_PageColor == null && obj.PageColor != null) ||
					(m_PageColor != null && obj.PageColor == null))
				{
					return false;
				}				

				if (m_PageColor != null && obj.PageColor != null)
				{
					if (!(obj.PageColor.Equals(m_PageColor)))
					{
						return false;
					}
				}				

				// Reached only when Protect and all seven sub-settings pass the null-or-equal
				// check.
				return true;
			}

			return false;
		}


		//---Property---//
		public string Protect
		{
			get
			{
				return m_Protect;
			}
			set
			{
				m_Protect = value;
			}
		}
		public PageStampOn PageStampOn
		{
			get
			{
				return m_PageStampOn;
			}
			set
			{
   				// Like every object-valued setter here, this stores the given reference without
   				// copying it.
   				m_PageStampOn = value;
			}
		}
		public PagePosition PagePosition
		{
			get
			{
				return m_PagePosition;
			}
			set
			{
   				m_PagePosition = value;
			}
		}
		public PageStampCover PageStampCover
		{
			get
			{
				return m_PageStampCover;
			}
			set
			{
   				m_PageStampCover = value;
			}
		}
		public StartPageNo StartPageNo
		{
			get
			{
				return m_StartPageNo;
			}
			set
			{
   				m_StartPageNo = value;
			}
		}
		public StartChapterNo StartChapterNo
		{
			get
			{
				return m_StartChapterNo;
			}
			set
			{
   				m_StartChapterNo = value;
			}
		}
		public PageType PageType
		{
			get
			{
				return m_PageType;
			}
			set
			{
   				m_PageType = value;
			}
		}
		public PageColor PageColor
		{
			get
			{
				return m_PageColor;
			}
			set
			{
   				m_PageColor = value;
			}
		}

	}


	/// <summary>
	/// JimonDateKindSelectionItem
	/// </summary>
	public class JimonDateKindSelectionItem
	{
		//---Private---//
		JimonDateKindModeList m_JimonDateKindModeList;


		//---Constructor---//
		public JimonDateKindSelectionItem()
		{
            m_JimonDateKindModeList = null; 
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public JimonDateKindSelectionItem Clone()
		{
			JimonDateKindSelectionItem target = new JimonDateKindSelectionItem();


			// A null mode list stays null in the copy; otherwise the copy holds the list's Clone
			// result.
			if (m_JimonDateKindModeList != null)
			{
				target.JimonDateKindModeList = m_JimonDateKindModeList.Clone();
			}


			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(JimonDateKindSelectionItem obj)
		{
			// Equal when both mode lists are null, or when the argument's list reports itself
			// equal to this one.
			if (obj != null)
			{
				if ((m_JimonDateKindModeList == null && obj.JimonDateKindModeList != null) ||
					(m_JimonDateKindModeList != null && obj.JimonDateKindModeList == null))
				{
					return false;
				}				

				if (m_JimonDateKindModeList != null && obj.JimonDateKindModeList != null)
				{
					if (!(obj.JimonDateKindModeList.Equals(m_JimonDateKindModeList)))
					{
						return false;
					}
				}				

				return true;
			}

			return false;
		}


		//---Property---//
		public JimonDateKindModeList JimonDateKindModeList
		{
			get
			{
				return m_JimonDateKindModeList;
			}
			set
			{
   				m_JimonDateKindModeList = value;
			}
		}

	}


	/// <summary>
	/// DatePosition
	/// </summary>
	public class DatePosition
	{
		//---Private---//
		string m_Value;
		DatePositionSelectionItem m_DatePositionSelectionItem;


		//---Constructor---//
		public DatePosition()
		{
            m_DatePositionSelectionItem = null; 
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public DatePosition Clone()
		{
			DatePosition target = new DatePosition();


			target.Value = m_Value;
			

			// Same shape as PaperfoldValue.Clone: the string is copied, and the selection item is
			// cloned only when present.
			if (m_DatePositionSelectionItem != null)
			{
				target.DatePositionSelectionItem = m_DatePositionSelectionItem.Clone();
			}


			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(DatePosition obj)
		{
			if (obj != null)
			{
				// Value is compared before the selection item, under the same null rules.
				if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
				{
					return false;
				}

				if (m_Value != null && obj.Value != null)
				{
					if (!obj.Value.Equals(m_Value))
					{
						return false;
					}
				}
				if ((m_DatePositionSelectionItem == null && obj.DatePositionSelectionItem != null) ||
					(m_DatePositionSelectionItem != null && obj.DatePositionSelectionItem == null))
				{
					return false;
				}				

				if (m_DatePositionSelectionItem != null && obj.DatePositionSelectionItem != null)
				{
					if (!(obj.DatePositionSelectionItem.Equals(m_DatePositionSelectionItem)))
					{
						return false;
					}
				}				

				return true;
			}

			return false;
		}


		//---Property---//
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
   				m_Value = value;
			}
		}
		public DatePositionSelectionItem DatePositionSelectionItem
		{
			get
			{
				return m_DatePositionSelectionItem;
			}
			set
			{
   				m_DatePositionSelectionItem = value;
			}
		}

	}


	/// <summary>
	/// DateKindSelectionItem
	/// </summary>
	public class DateKindSelectionItem
	{
		//---Private---//
		DateKindModeList m_DateKindModeList;


		//---Constructor---//
		public DateKindSelectionItem()
		{
            m_DateKindModeList = null; 
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public DateKindSelectionItem Clone()
		{
			DateKindSelectionItem target = new DateKindSelectionItem();


			// Mirrors JimonDateKindSelectionItem.Clone, but for a DateKindModeList.
			if (m_DateKindModeList != null)
			{
				target.DateKindModeList = m_DateKindModeList.Clone();
			}


			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(DateKindSelectionItem obj)
		{
			if (obj != null)
			{
				if ((m_DateKindModeList == null && obj.DateKindModeList != null) ||
					(m_DateKindModeList != null && obj.DateKindModeList == null))
				{
					return false;
				}				

				if (m_DateKindModeList != null && obj.DateKindModeList != null)
				{
					// Once both sides are non-null, equality rests entirely on
					// DateKindModeList.Equals as called on the argument's list.
					if (!(obj.DateKindModeList.Equals(m_DateKindModeList)))
					{
						return false;
					}
				}				

				return true;
			}

			return false;
		}


		//---Property---//
		public DateKindModeList DateKindModeList
		{
			get
			{
				return m_DateKindModeList;
			}
			set
			{
   				m_DateKindModeList = value;
			}
		}

	}


}
