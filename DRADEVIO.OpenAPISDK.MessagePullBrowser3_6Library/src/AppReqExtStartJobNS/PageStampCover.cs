#pragma warning disable 1591

#pragma warning restore 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
	
	
	/// <summary>
	/// The cover-stamp flag is kept as raw text; nothing checks that it is "true" or "false".
	/// </summary>
	public class PageStampCover
	{
		
		private string m_Value;
		
		#region Constructors
		
		// Constructor
		public PageStampCover()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public PageStampCover Clone()
		{
			// The copy shares the immutable string and can be changed independently.
			PageStampCover _val = new PageStampCover();
			_val.Value = this.m_Value;
			return _val;
		}

		// Equals
		public bool Equals( PageStampCover obj )
		{
			// Null argument gives false; values match only when both are null or equal in exact,
			// case-sensitive text.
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
		/// Specifies whether the cover page can be stamped.<br/> true=The cover page can be stamped<br/> false=The cover page cannot be stamped
		/// </summary>
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		#endregion

	}
}
