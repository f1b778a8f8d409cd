#pragma warning disable 1591

#pragma warning restore 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	
	
	/// <summary>
	/// Print-side date stamp: the same six children as the close-screen version, plus a Protect
	/// string that is copied and compared first.
	/// </summary>
	public class DateStamp
	{
		
		private string m_Protect;
		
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
			// Protect is not set here and starts out null; all the children also start null.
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
			// Protect is shared as an immutable string, and each non-null child is cloned so the
			// copy owns its own children.
			_val.Protect = this.m_Protect;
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
			// Protect is compared before the children; the first mismatch or one-sided null
			// returns false.
			if ( obj == null ) return false;

			if ( (this.m_Protect == null) && (obj.Protect != null) )
			{
				return false;
			}
			else if ( (this.m_Protect != null) && (obj.Protect == null) )
			{
				return false;
			}
			if ( this.m_Protect != null && obj.Protect != null )
			{
				if ( !(obj.Protect.Equals(this.m_Protect)) )
				{
					return false;
				}
			}
			// Children follow the same rule as Protect: both null counts as equal, one null does
			// not.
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
				// Deep comparison through the child's own Equals.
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
			return true;
		}
		#endregion

		#region Properties ( Public )

		/// <summary>
		/// Specifies whether date stamps are allowed to be output.<br/> "true"=date stamps can be output<br/> "false"=date stamps cannot be output
		/// </summary>
		public string Protect
		{
			get { return this.m_Protect; }
			set { this.m_Protect = value; }
		}

		/// <summary>
		/// Specifies whether the current date is stamped on the scanned document print.
		/// </summary>
		public DateStampOn DateStampOn
		{
			get { return this.m_DateStampOn; }
			set { this.m_DateStampOn = value; }
		}

		/// <summary>
		/// Specify the expression type to use when stamping the scanned print.
		/// </summary>
		public DateKind DateKind
		{
			get { return this.m_DateKind; }
			set { this.m_DateKind = value; }
		}

		/// <summary>
		/// Specify how to stamp the time on the scanned document print.
		/// </summary>
		public TimeKind TimeKind
		{
			get { return this.m_TimeKind; }
			set { this.m_TimeKind = value; }
		}

		/// <summary>
		/// Specify where to start stamping the scanned document print using millimeters.
		/// </summary>
		public DatePosition DatePosition
		{
			get { return this.m_DatePosition; }
			set { this.m_DatePosition = value; }
		}

		/// <summary>
		/// Specifies whether to stamp the scanned document print only on the first page.
		/// </summary>
		public DateOnlyFirstPage DateOnlyFirstPage
		{
			get { return this.m_DateOnlyFirstPage; }
			set { this.m_DateOnlyFirstPage = value; }
		}

		/// <summary>
		/// Specify the color when stamping the scanned document print.<br/> The value can be a hexadecimal user custom color.<br/> Example: #FFFFFF: White
		/// </summary>
		public DateColor DateColor
		{
			get { return this.m_DateColor; }
			set { this.m_DateColor = value; }
		}

		#endregion

	}
}
