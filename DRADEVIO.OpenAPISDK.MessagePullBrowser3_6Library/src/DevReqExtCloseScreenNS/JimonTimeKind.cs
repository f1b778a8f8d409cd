/*
 * Wraps a single string Value. Clone returns a new instance with the same text, and Equals
 * compares that text exactly, treating two nulls as equal.
 */
#pragma warning disable 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	
	
	public class JimonTimeKind
	{
		
		private string m_Value;
		
		#region Constructors
		
		// Constructor
		public JimonTimeKind()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public JimonTimeKind Clone()
		{
			JimonTimeKind _val = new JimonTimeKind();
			_val.Value = this.m_Value;
			return _val;
		}

		// Equals
		public bool Equals( JimonTimeKind obj )
		{
			// A null argument is unequal even when this instance's Value is null too.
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
		/// Specify how to stamp the time on the scanned document print.
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			// No check is made on assignment, so any text is accepted, including null or empty.
			set { this.m_Value = value; }
		}

		#endregion

	}
}
