/*
 * Holds the five values that describe one icon image, all as raw strings, with a copy method and a
 * field-by-field equality test. Clone builds a fresh Icon through the public setters. Equals walks
 * the same five fields in declaration order and returns false at the first difference. No value is
 * parsed or range-checked, so fields that look numeric are compared as text.
 */
#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.IconNS
{
	
	
	public class Icon
	{
		
		private string m_No;
		
		private string m_Width;
		
		private string m_Height;
		
		private string m_ColorTone;
		
		private string m_PaletteNo;
		
		#region Constructors

		// Constructor
		public Icon()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public Icon Clone()
		{
			// Strings are immutable, so copying their references gives a copy that later changes
			// to this instance cannot affect.
			Icon _val = new Icon();
			_val.No = this.m_No;
			_val.Width = this.m_Width;
			_val.Height = this.m_Height;
			_val.ColorTone = this.m_ColorTone;
			_val.PaletteNo = this.m_PaletteNo;
			return _val;
		}

		// Equals
		public bool Equals( Icon obj )
		{
			// Equals(Icon) is an overload, so it is chosen only when the argument's static type is
			// Icon. Calls through object reach object.Equals, which compares references for this
			// class.
			if ( obj == null ) return false;

			// Each field gets the same three-way test: both null is a match, one null and one set
			// is a mismatch, and two non-null strings must match exactly by ordinal comparison.
			// For example, No "3" against "03" returns false even though both read as the same
			// number.
			if ( (this.m_No == null) && (obj.No != null) )
			{
				return false;
			}
			else if ( (this.m_No != null) && (obj.No == null) )
			{
				return false;
			}
			if ( this.m_No != null && obj.No != null )
			{
				if ( !(obj.No.Equals(this.m_No)) )
				{
					return false;
				}
			}
			if ( (this.m_Width == null) && (obj.Width != null) )
			{
				return false;
			}
			else if ( (this.m_Width != null) && (obj.Width == null) )
			{
				return false;
			}
			if ( this.m_Width != null && obj.Width != null )
			{
				if ( !(obj.Width.Equals(this.m_Width)) )
				{
					return false;
				}
			}
			if ( (this.m_Height == null) && (obj.Height != null) )
			{
				return false;
			}
			else if ( (this.m_Height != null) && (obj.Height == null) )
			{
				return false;
			}
			if ( this.m_Height != null && obj.Height != null )
			{
				if ( !(obj.Height.Equals(this.m_Height)) )
				{
					return false;
				}
			}
			if ( (this.m_ColorTone == null) && (obj.ColorTone != null) )
			{
				return false;
			}
			else if ( (this.m_ColorTone != null) && (obj.ColorTone == null) )
			{
				return false;
			}
			if ( this.m_ColorTone != null && obj.ColorTone != null )
			{
				if ( !(obj.ColorTone.Equals(this.m_ColorTone)) )
				{
					return false;
				}
			}
			if ( (this.m_PaletteNo == null) && (obj.PaletteNo != null) )
			{
				return false;
			}
			else if ( (this.m_PaletteNo != null) && (obj.PaletteNo == null) )
			{
				return false;
			}
			if ( this.m_PaletteNo != null && obj.PaletteNo != null )
			{
				if ( !(obj.PaletteNo.Equals(this.m_PaletteNo)) )
				{
					return false;
				}
			}
			// Reached only when all five fields matched.
			return true;
		}

		#endregion

		#region Properties ( Public )

		/// <summary>
		/// The number of the icon image (0 start)
		/// </summary>
		public string No
		{
			get { return this.m_No; }
			// Any text is accepted, including null or empty.
			set { this.m_No = value; }
		}

		/// <summary>
		/// Width of icon image
		/// </summary>
		public string Width
		{
			get { return this.m_Width; }
			set { this.m_Width = value; }
		}

		/// <summary>
		/// Height of icon image
		/// </summary>
		public string Height
		{
			get { return this.m_Height; }
			set { this.m_Height = value; }
		}

		/// <summary>
		/// The number of tone of the icon (number of colors)
		/// </summary>
		public string ColorTone
		{
			get { return this.m_ColorTone; }
			set { this.m_ColorTone = value; }
		}

		/// <summary>
		/// Icon color palette number (0-based)
		/// </summary>
		public string PaletteNo
		{
			get { return this.m_PaletteNo; }
			set { this.m_PaletteNo = value; }
		}

		#endregion

	}
}
