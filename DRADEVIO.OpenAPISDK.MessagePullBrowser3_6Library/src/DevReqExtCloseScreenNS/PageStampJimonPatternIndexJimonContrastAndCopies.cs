/*
 * Defines request parts for closing a screen. PageStamp holds seven optional page-stamp
 * sub-settings, JimonPatternIndex wraps one optional value-list object, and JimonContrast and
 * Copies each wrap a single string. Each class has a parameterless constructor, a Clone that
 * copies strings and calls Clone on non-null child objects, and a typed Equals. That Equals
 * returns false for a null argument, treats two null fields as matching and one null as a
 * mismatch, and stops at the first differing field. Copies keeps its count as text, so no numeric
 * parsing or range check takes place.
 */
using System;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{


	/// <summary>
	/// PageStamp
	/// </summary>
	public class PageStamp
	{
		//---Private---//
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
            // All seven sub-settings start null and none is created on demand, so a caller must
            // assign one before reading its members.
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


			// Each sub-setting is copied only if present, through its own Clone; null fields stay
			// null in the copy.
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
			// Fields are compared from PageStampOn to PageColor in declaration order, returning
			// false at the first mismatch.
			if (obj != null)
			{
				if ((m_PageStampOn == null && obj.PageStampOn != null) ||
					(m_PageStampOn != null && obj.PageStampOn == null))
				{
					return false;
				}				

				if (m_PageStampOn != null && obj.PageStampOn != null)
				{
					// The argument's child is the receiver, so the outcome depends on that child
					// type's Equals.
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

				// Reached only when all seven pairs are both null or reported equal.
				return true;
			}

			return false;
		}


		//---Property---//
		public PageStampOn PageStampOn
		{
			get
			{
				return m_PageStampOn;
			}
			set
			{
   				// The setter keeps the caller's reference, so later changes the caller makes to
   				// that object show through this PageStamp.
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
	/// JimonPatternIndex
	/// </summary>
	public class JimonPatternIndex
	{
		//---Private---//
		JimonPatternIndexValueList m_JimonPatternIndexValueList;


		//---Constructor---//
		public JimonPatternIndex()
		{
            // The value list starts null; Clone and Equals check for that case before calling into
            // it.
            m_JimonPatternIndexValueList = null; 
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public JimonPatternIndex Clone()
		{
			JimonPatternIndex target = new JimonPatternIndex();


			if (m_JimonPatternIndexValueList != null)
			{
				// The copy gets the list's own Clone result rather than the same reference.
				target.JimonPatternIndexValueList = m_JimonPatternIndexValueList.Clone();
			}


			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(JimonPatternIndex obj)
		{
			if (obj != null)
			{
				if ((m_JimonPatternIndexValueList == null && obj.JimonPatternIndexValueList != null) ||
					(m_JimonPatternIndexValueList != null && obj.JimonPatternIndexValueList == null))
				{
					return false;
				}				

				if (m_JimonPatternIndexValueList != null && obj.JimonPatternIndexValueList != null)
				{
					// Once both lists are present, the result rests entirely on the value list's
					// Equals as called on the argument's list.
					if (!(obj.JimonPatternIndexValueList.Equals(m_JimonPatternIndexValueList)))
					{
						return false;
					}
				}				

				return true;
			}

			return false;
		}


		//---Property---//
		public JimonPatternIndexValueList JimonPatternIndexValueList
		{
			get
			{
				return m_JimonPatternIndexValueList;
			}
			set
			{
   				m_JimonPatternIndexValueList = value;
			}
		}

	}


	/// <summary>
	/// JimonContrast
	/// </summary>
	public class JimonContrast
	{
		//---Private---//
		string m_Value;


		//---Constructor---//
		public JimonContrast()
		{
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public JimonContrast Clone()
		{
			JimonContrast target = new JimonContrast();


			// Value is text, so the clone holds the same immutable string.
			target.Value = m_Value;
			

			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(JimonContrast obj)
		{
			if (obj != null)
			{
				if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
				{
					return false;
				}

				if (m_Value != null && obj.Value != null)
				{
					// Comparison is ordinal and case-sensitive with no trimming, so " 5" and "5"
					// differ.
					if (!obj.Value.Equals(m_Value))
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

	}


	/// <summary>
	/// Copies
	/// </summary>
	public class Copies
	{
		//---Private---//
		string m_Value;


		//---Constructor---//
		public Copies()
		{
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public Copies Clone()
		{
			Copies target = new Copies();


			// The count is kept as a string, so the clone carries it unchanged, with no check that
			// it is a number.
			target.Value = m_Value;
			

			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(Copies obj)
		{
			if (obj != null)
			{
				if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
				{
					return false;
				}

				if (m_Value != null && obj.Value != null)
				{
					// Because the comparison is textual, "2" and "02" are different even though
					// both read as two copies.
					if (!obj.Value.Equals(m_Value))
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

	}


}
