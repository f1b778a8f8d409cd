/*
 * Groups six optional nested setting objects for a date stamp. Clone builds a new DateStamp and
 * deep-copies each member that is set through that member's own Clone. Equals checks the members
 * in declaration order and returns false at the first difference. A mismatch in DateStampOn is
 * therefore reported before DateColor is looked at.
 */
#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	
	
	public class DateStamp
	{
		
		private DateStampOn m_DateStampOn;
		
		private DateKind m_DateKind;
		
		private TimeKind m_TimeKind;
		
		private DatePosition m_DatePosition;
		
		private DateOnlyFirstPage m_DateOnlyFirstPage;
		
		private DateColor m_DateColor;
		
		#region Constructors
		
		// Constructor
		public DateStamp()
		{
			// These assignments match the default null of reference fields, so a new DateStamp has
			// every member unset.
			this.m_DateStampOn = null;
			this.m_DateKind = null;
			this.m_TimeKind = null;
			this.m_DatePosition = null;
			this.m_DateOnlyFirstPage = null;
			this.m_DateColor = null;
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public DateStamp Clone()
		{
			DateStamp _val = new DateStamp();
			// Members left null stay null in the copy. Each set member is replaced by its own
			// Clone result rather than shared.
			if ( this.m_DateStampOn != null ) { _val.DateStampOn = this.m_DateStampOn.Clone(); }
			if ( this.m_DateKind != null ) { _val.DateKind = this.m_DateKind.Clone(); }
			if ( this.m_TimeKind != null ) { _val.TimeKind = this.m_TimeKind.Clone(); }
			if ( this.m_DatePosition != null ) { _val.DatePosition = this.m_DatePosition.Clone(); }
			if ( this.m_DateOnlyFirstPage != null ) { _val.DateOnlyFirstPage = this.m_DateOnlyFirstPage.Clone(); }
			if ( this.m_DateColor != null ) { _val.DateColor = this.m_DateColor.Clone(); }
			return _val;
		}

		// Equals
		public bool Equals( DateStamp obj )
		{
			// A null argument is never equal, although two DateStamps with all members null are
			// equal to each other.
			if ( obj == null ) return false;

			// Every member follows the same rule: both null matches and one null is a mismatch.
			// Two set members defer to the member type's Equals, called on the argument's object
			// with this one's as input.
			if ( (this.m_DateStampOn == null) && (obj.DateStampOn != null) )
			{
				return false;
			}
			else if ( (this.m_DateStampOn != null) && (obj.DateStampOn == null) )
			{
				return false;
			}
			if ( this.m_DateStampOn != null && obj.DateStampOn != null )
			{
				if ( !(obj.DateStampOn.Equals(this.m_DateStampOn)) )
				{
					return false;
				}
			}
			if ( (this.m_DateKind == null) && (obj.DateKind != null) )
			{
				return false;
			}
			else if ( (this.m_DateKind != null) && (obj.DateKind == null) )
			{
				return false;
			}
			if ( this.m_DateKind != null && obj.DateKind != null )
			{
				if ( !(obj.DateKind.Equals(this.m_DateKind)) )
				{
					return false;
				}
			}
			if ( (this.m_TimeKind == null) && (obj.TimeKind != null) )
			{
				return false;
			}
			else if ( (this.m_TimeKind != null) && (obj.TimeKind == null) )
			{
				return false;
			}
			if ( this.m_TimeKind != null && obj.TimeKind != null )
			{
				if ( !(obj.TimeKind.Equals(this.m_TimeKind)) )
				{
					return false;
				}
			}
			if ( (this.m_DatePosition == null) && (obj.DatePosition != null) )
			{
				return false;
			}
			else if ( (this.m_DatePosition != null) && (obj.DatePosition == null) )
			{
				return false;
			}
			if ( this.m_DatePosition != null && obj.DatePosition != null )
			{
				// Position equality is whatever DatePosition.Equals decides; this class adds no
				// tolerance of its own.
				if ( !(obj.DatePosition.Equals(this.m_DatePosition)) )
				{
					return false;
				}
			}
			if ( (this.m_DateOnlyFirstPage == null) && (obj.DateOnlyFirstPage != null) )
			{
				return false;
			}
			else if ( (this.m_DateOnlyFirstPage != null) && (obj.DateOnlyFirstPage == null) )
			{
				return false;
			}
			if ( this.m_DateOnlyFirstPage != null && obj.DateOnlyFirstPage != null )
			{
				if ( !(obj.DateOnlyFirstPage.Equals(this.m_DateOnlyFirstPage)) )
				{
					return false;
				}
			}
			if ( (this.m_DateColor == null) && (obj.DateColor != null) )
			{
				return false;
			}
			else if ( (this.m_DateColor != null) && (obj.DateColor == null) )
			{
				return false;
			}
			if ( this.m_DateColor != null && obj.DateColor != null )
			{
				if ( !(obj.DateColor.Equals(this.m_DateColor)) )
				{
					return false;
				}
			}
			// Returning true here means all six members matched by the rule above.
			return true;
		}

		#endregion

		#region Properties ( Public )

		/// <summary>
		/// PullScanNotification/PageStamp/DateStamp/DateStampOn
		/// </summary>
		public DateStampOn DateStampOn
		{
			get { return this.m_DateStampOn; }
			// The setter keeps the given reference, so one DateStampOn object can end up shared by
			// several DateStamps. Use Clone when an independent copy is needed.
			set { this.m_DateStampOn = value; }
		}

		/// <summary>
		/// PullScanNotification/PageStamp/DateStamp/DateKind
		/// </summary>
		public DateKind DateKind
		{
			get { return this.m_DateKind; }
			set { this.m_DateKind = value; }
		}

		/// <summary>
		/// PullScanNotification/PageStamp/DateStamp/TimeKind
		/// </summary>
		public TimeKind TimeKind
		{
			get { return this.m_TimeKind; }
			set { this.m_TimeKind = value; }
		}

		/// <summary>
		/// PullScanNotification/PageStamp/DateStamp/DatePosition
		/// </summary>
		public DatePosition DatePosition
		{
			get { return this.m_DatePosition; }
			set { this.m_DatePosition = value; }
		}

		/// <summary>
		/// PullScanNotification/PageStamp/DateStamp/DateOnlyFirstPage
		/// </summary>
		public DateOnlyFirstPage DateOnlyFirstPage
		{
			get { return this.m_DateOnlyFirstPage; }
			set { this.m_DateOnlyFirstPage = value; }
		}

		/// <summary>
		/// PullScanNotification/PageStamp/DateStamp/DateColor
		/// </summary>
		public DateColor DateColor
		{
			get { return this.m_DateColor; }
			// DateColor is likewise stored by reference, not copied.
			set { this.m_DateColor = value; }
		}

		#endregion

	}
}
