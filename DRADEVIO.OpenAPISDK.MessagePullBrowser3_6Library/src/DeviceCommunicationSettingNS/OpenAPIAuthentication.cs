/*
 * Holds a UserName and Password pair as plain strings. Clone copies both into a new instance, and
 * Equals requires both to match, so two credentials with the same user but different passwords are
 * unequal.
 */
using System;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
	///<summary>
	/// OpenAPIAuthentication
	///</summary>
    public class OpenAPIAuthentication
    {
		/// <summary>
		/// Both values start null and are stored exactly as set, with no trimming or encoding.
		/// </summary>
		private string		m_UserName;
		private string		m_Password;
		#region Constructor
		
		///<summary>
		/// OpenAPIAuthentication
		///</summary>
		public OpenAPIAuthentication()
		{
		}
		#endregion
		#region Public method
		/// <summary>
		/// Clone
		/// </summary>
		public OpenAPIAuthentication Clone()
		{
			OpenAPIAuthentication newOpenAPIAuthentication = new OpenAPIAuthentication();
			newOpenAPIAuthentication.UserName = this.m_UserName;
			// The clone holds the same password text as the source; strings are immutable, so the
			// shared reference cannot change under either object.
			newOpenAPIAuthentication.Password = this.m_Password;
			return newOpenAPIAuthentication;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(OpenAPIAuthentication obj)
		{
            if (obj != null)
            {
                // UserName is compared first; a one-sided null or differing text returns false
                // without looking at Password.
                if ((this.m_UserName == null && obj.UserName != null) || (this.m_UserName != null && obj.UserName == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_UserName != null && obj.UserName != null)
                    {
                        // The match is ordinal and case-sensitive, so "Admin" and "admin" are
                        // different user names.
                        if (false == obj.UserName.Equals(this.m_UserName))
                        {
                            return false;
                        }
                    }
                }
                if ((this.m_Password == null && obj.Password != null) || (this.m_Password != null && obj.Password == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Password != null && obj.Password != null)
                    {
                        // Password is compared the same way, case-sensitively.
                        if (false == obj.Password.Equals(this.m_Password))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // A null argument is unequal.
                return false;
            }

            // Both fields matched, or were null on both sides.
            return true;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// UserName
		/// </summary>
		public string UserName
		{
			get{return m_UserName;}
			set{m_UserName = value;}
		}

		/// <summary>
		/// Password
		/// </summary>
		public string Password
		{
			get{return m_Password;}
			set{m_Password = value;}
		}
		#endregion
	}
}
