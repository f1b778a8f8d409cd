/*
 * Defines three value holders for a job-start request. PageColor and JimonComposition each wrap a
 * single string, and DateStamp groups six optional sub-settings held by reference. All three
 * follow the same pattern: a parameterless constructor, a Clone that builds a fresh instance and
 * copies or clones each field, and a typed Equals. That Equals treats two nulls as equal and a
 * null against a non-null as different. Properties are plain get/set with no validation, any field
 * may stay null, and no call order is required.
 */
using System;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{


	/// <summary>
	/// PageColor
	/// </summary>
	public class PageColor
	{
		//---Private---//
		string m_Value;


		//---Constructor---//
		public PageColor()
		{
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public PageColor Clone()
		{
			PageColor target = new PageColor();


			// Assigning a string copies only the reference, but strings are immutable, so later
			// changes to this instance's Value cannot alter the clone.
			target.Value = m_Value;
			

			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(PageColor obj)
		{
			// A null argument is never equal, even though two instances whose Value fields are
			// both null are treated as equal below.
			if (obj != null)
			{
				// Exactly one side null means the values differ; both null skips the next check
				// and falls through to return true.
				if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
				{
					return false;
				}

				if (m_Value != null && obj.Value != null)
				{
					// String.Equals here is ordinal and case-sensitive, so "A" and "a" count as
					// different values.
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
	/// JimonComposition
	/// </summary>
	public class JimonComposition
	{
		//---Private---//
		string m_Value;
 


		//---Constructor---//
		public JimonComposition()
		{
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public JimonComposition Clone()
		{
			JimonComposition target = new JimonComposition();


			// Same string copy as PageColor.Clone; the clone and the source share the immutable
			// string.
			target.Value = m_Value;
			

			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(JimonComposition obj)
		{
			// Same null rules as PageColor.Equals: a null argument gives false, and two null
			// values give true.
			if (obj != null)
			{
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
	/// DateStamp
	/// </summary>
	public class DateStamp
	{
		//---Private---//
		DateStampOn m_DateStampOn;
		DateKind m_DateKind;
		TimeKind m_TimeKind;
		DatePosition m_DatePosition;
		DateOnlyFirstPage m_DateOnlyFirstPage;
		DateColor m_DateColor;


		//---Constructor---//
		public DateStamp()
		{
            // All six sub-settings are set to null rather than given default objects, so an unset
            // setting stays null and Clone leaves the copy's matching field null too.
            m_DateStampOn = null; 
            m_DateKind = null; 
            m_TimeKind = null; 
            m_DatePosition = null; 
            m_DateOnlyFirstPage = null; 
            m_DateColor = null; 
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public DateStamp Clone()
		{
			DateStamp target = new DateStamp();


			// Each sub-setting is copied by calling its own Clone, and only when present; how deep
			// that copy goes is decided by each sub-type's Clone.
			if (m_DateStampOn != null)
			{
				target.DateStampOn = m_DateStampOn.Clone();
			}
    			if (m_DateKind != null)
			{
				target.DateKind = m_DateKind.Clone();
			}
    			if (m_TimeKind != null)
			{
				target.TimeKind = m_TimeKind.Clone();
			}
    			if (m_DatePosition != null)
			{
				target.DatePosition = m_DatePosition.Clone();
			}
    			if (m_DateOnlyFirstPage != null)
			{
				target.DateOnlyFirstPage = m_DateOnlyFirstPage.Clone();
			}
    			if (m_DateColor != null)
			{
				target.DateColor = m_DateColor.Clone();
			}


			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(DateStamp obj)
		{
			// Fields are compared in declaration order, and the method returns false at the first
			// mismatch, so later fields are not examined once one differs.
			if (obj != null)
			{
				if ((m_DateStampOn == null && obj.DateStampOn != null) ||
					(m_DateStampOn != null && obj.DateStampOn == null))
				{
					return false;
				}				

				if (m_DateStampOn != null && obj.DateStampOn != null)
				{
					// The argument's field is the receiver and this instance's field the
					// parameter, so the outcome comes from the sub-type's Equals as called on
					// obj's side.
					if (!(obj.DateStampOn.Equals(m_DateStampOn)))
					{
						return false;
					}
				}				
				if ((m_DateKind == null && obj.DateKind != null) ||
					(m_DateKind != null && obj.DateKind == null))
				{
					return false;
				}				

				if (m_DateKind != null && obj.DateKind != null)
				{
					if (!(obj.DateKind.Equals(m_DateKind)))
					{
						return false;
					}
				}				
				if ((m_TimeKind == null && obj.TimeKind != null) ||
					(m_TimeKind != null && obj.TimeKind == null))
				{
					return false;
				}				

				if (m_TimeKind != null && obj.TimeKind != null)
				{
					if (!(obj.TimeKind.Equals(m_TimeKind)))
					{
						return false;
					}
				}				
				if ((m_DatePosition == null && obj.DatePosition != null) ||
					(m_DatePosition != null && obj.DatePosition == null))
				{
					return false;
				}				

				if (m_DatePosition != null && obj.DatePosition != null)
				{
					if (!(obj.DatePosition.Equals(m_DatePosition)))
					{
						return false;
					}
				}				
				if ((m_DateOnlyFirstPage == null && obj.DateOnlyFirstPage != null) ||
					(m_DateOnlyFirstPage != null && obj.DateOnlyFirstPage == null))
				{
					return false;
				}				

				if (m_DateOnlyFirstPage != null && obj.DateOnlyFirstPage != null)
				{
					if (!(obj.DateOnlyFirstPage.Equals(m_DateOnlyFirstPage)))
					{
						return false;
					}
				}				
				if ((m_DateColor == null && obj.DateColor != null) ||
					(m_DateColor != null && obj.DateColor == null))
				{
					return false;
				}				

				if (m_DateColor != null && obj.DateColor != null)
				{
					if (!(obj.DateColor.Equals(m_DateColor)))
					{
						return false;
					}
				}				

				// Reached only when every one of the six pairs is either both null or reported
				// equal.
				return true;
			}

			return false;
		}


		//---Property---//
		public DateStampOn DateStampOn
		{
			get
			{
				return m_DateStampOn;
			}
			set
			{
   				// Setters store the reference as given, so the caller and this DateStamp share the
   				// sub-object; use Clone when an independent copy is needed.
   				m_DateStampOn = value;
			}
		}
		public DateKind DateKind
		{
			get
			{
				return m_DateKind;
			}
			set
			{
   				m_DateKind = value;
			}
		}
		public TimeKind TimeKind
		{
			get
			{
				return m_TimeKind;
			}
			set
			{
   				m_TimeKind = value;
			}
		}
		public DatePosition DatePosition
		{
			get
			{
				return m_DatePosition;
			}
			set
			{
   				m_DatePosition = value;
			}
		}
		public DateOnlyFirstPage DateOnlyFirstPage
		{
			get
			{
				return m_DateOnlyFirstPage;
			}
			set
			{
   				m_DateOnlyFirstPage = value;
			}
		}
		public DateColor DateColor
		{
			get
			{
				return m_DateColor;
			}
			set
			{
   				m_DateColor = value;
			}
		}

	}


}
