/*
 * Holds one string Value. Clone copies it into a new instance, and Equals compares it as exact
 * text.
 */
#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	
	
	public class JimonNumberForm
	{
		
		private string m_Value;
		
		#region Constructors
		
		// Constructor
		public JimonNumberForm()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public JimonNumberForm Clone()
		{
			JimonNumberForm _val = new JimonNumberForm();
			_val.Value = this.m_Value;
			return _val;
		}

		// Equals
		public bool Equals( JimonNumberForm obj )
		{
			if ( obj == null ) return false;

			// Two null values are equal and a null against a set value is not. Set values must
			// match character for character, case included.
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
		/// Specifies the number format.
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		#endregion

	}
}
