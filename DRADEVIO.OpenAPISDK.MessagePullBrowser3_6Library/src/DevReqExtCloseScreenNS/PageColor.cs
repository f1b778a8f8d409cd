/*
 * Carries one string Value that Clone copies and Equals compares as exact text, with two nulls
 * counted as equal.
 */
#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	
	
	public class PageColor
	{
		
		private string m_Value;
		
		#region Constructors
		
		// Constructor
		public PageColor()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public PageColor Clone()
		{
			PageColor _val = new PageColor();
			_val.Value = this.m_Value;
			return _val;
		}

		// Equals
		public bool Equals( PageColor obj )
		{
			if ( obj == null ) return false;

			if ( (this.m_Value == null) && (obj.Value != null) )
			{
				return false;
			}
			else if ( (this.m_Value != null) && (obj.Value == null) )
			{
				return false;
			}
			if ( this.m_Value != null && obj.Value != null )
			{
				// The comparison is ordinal text, so "true" and "True" are not equal; nothing is
				// parsed as a boolean.
				if ( !(obj.Value.Equals(this.m_Value)) )
				{
					return false;
				}
			}
			return true;
		}

		#endregion

		#region Properties ( Public )

		/// <summary>
		/// Specifies whether the output is color or black and white.<BR>
		/// true=Color output<BR>
		/// false=Black and white output
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			// Any string is accepted without validation.
			set { this.m_Value = value; }
		}

		#endregion

	}
}
