/*
 * Carries one string value with a copy method and an equality test. The text is stored and
 * compared exactly as given and is never parsed as a number.
 */
#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	
	
	public class JimonStartNumber
	{
		
		private string m_Value;
		
		#region Constructors
		
		// Constructor
		public JimonStartNumber()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public JimonStartNumber Clone()
		{
			JimonStartNumber _val = new JimonStartNumber();
			_val.Value = this.m_Value;
			return _val;
		}

		// Equals
		public bool Equals( JimonStartNumber obj )
		{
			if ( obj == null ) return false;

			// Both null is equal and one null is not. Otherwise the strings must match exactly, so
			// "1" and "01" differ.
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
		/// Specifies the initial numeric value.
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		#endregion

	}
}
