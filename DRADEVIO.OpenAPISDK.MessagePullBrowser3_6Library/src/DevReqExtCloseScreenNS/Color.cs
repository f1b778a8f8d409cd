#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	
	
	/// <summary>
	/// Holds the date colour as text such as "#FFFFFF"; no format check is done, and "#ffffff" is
	/// not equal to "#FFFFFF" because comparison is case-sensitive.
	/// </summary>
	public class Color
	{
		
		private string m_Value;
		
		#region Constructors
		
		// Constructor
		public Color()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public Color Clone()
		{
			// Copies the string reference; strings are immutable so the copy stays independent.
			Color _val = new Color();
			_val.Value = this.m_Value;
			return _val;
		}

		// Equals
		public bool Equals( Color obj )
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
		/// Specifies the color when stamping the date.<BR>
		/// The value is the user-defined color in hexadecimal.<BR>
		/// Example: #FFFFFF: White
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		#endregion

	}
}
