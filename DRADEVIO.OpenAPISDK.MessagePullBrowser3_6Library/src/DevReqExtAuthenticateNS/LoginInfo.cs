#pragma warning disable 1591

#pragma warning restore 1591

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
	
	
	/// <summary>
	/// Carries only the login ID as text; null means the element was not returned.
	/// </summary>
	public class LoginInfo
	{
		
		private string m_ID;
		
		#region Constructors
		
		// Constructor
		public LoginInfo()
		{
		}

		#endregion

		#region Methods ( Public )

		// Clone
		public LoginInfo Clone()
		{
			// The clone shares the immutable ID string, so setting ID on one side never changes
			// the other.
			LoginInfo _val = new LoginInfo();
			_val.ID = this.m_ID;
			return _val;
		}

		// Equals
		public bool Equals( LoginInfo obj )
		{
			// Null argument gives false; IDs match only when both are null or equal ordinally, so
			// "Admin" and "admin" differ.
			if ( obj == null ) return false;

			if ( (this.m_ID == null) && (obj.ID != null) )
			{
				return false;
			}
			else if ( (this.m_ID != null) && (obj.ID == null) )
			{
				return false;
			}
			if ( this.m_ID != null && obj.ID != null )
			{
				if ( !(obj.ID.Equals(this.m_ID)) )
				{
					return false;
				}
			}
			return true;
		}

		#endregion

		#region Properties ( Public )

		/// <summary>
		/// In the device authentication process, the return value of the GetUserInfo method in the OpenAPI Certification Application is stored in this element.<br/> If the device authentication is not performed, this element is not returned in the response.<br/> Example: admin
		/// </summary>
		public string ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}

		#endregion

	}
}
