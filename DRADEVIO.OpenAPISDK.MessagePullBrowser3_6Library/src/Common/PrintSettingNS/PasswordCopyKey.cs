using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
	/// <summary>
	/// Class password for password copy
	/// </summary>
	/// <remarks>
	/// HTTP interface name: /Appl/AppRequest<BR>
	/// HTTP interface name: /Ext/AppRequestExtGetAppDetails<BR>
	/// HTTP interface name: /Ext/AppRequestExtCloseApplicationToDevice<BR>
	/// HTTP interface name: /Ext/DevReqExtCloseScreen<BR>
	/// HTTP interface name: /Ext/DevReqExtCloseSimpleScreen<BR>
	/// HTTP interface name: /Ext/AppRequestExtGetMeapSettingsAppInfo<BR>
	/// HTTP interface name: /Ext/AppRequestExtCloseMeapSettings<BR>
	/// HTTP interface name: /Ext/GetPrintJobAttribute<BR>
	/// Format type: json<BR>
    /// Format type: xml<BR>
	/// </remarks>
	public class PasswordCopyKey {
	#region Member definition.
		/// <summary>
		/// Field of m_Password
		/// </summary>
		private string m_Password;
	#endregion

        /// <summary>
        /// Constructor of PasswordCopyKey class.
        /// Initialization to own class.
        /// </summary>
        public PasswordCopyKey() {
        }
        
        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>PasswordCopyKey class instance copied</returns>
        public PasswordCopyKey Clone() {
            // Instance generation.
            PasswordCopyKey ret = new PasswordCopyKey();
            // The password string reference is copied, so the clone holds the same text.
            ret.Password = this.m_Password;

            // return the result
            return ret;
        }
        
        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(PasswordCopyKey type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(PasswordCopyKey obj) {
            // A null argument returns false. Two keys with null Password compare equal.
            if (obj != null) {
                // Password
                if (this.m_Password == null && obj.Password != null) return false;
                if (this.m_Password != null && obj.Password == null) return false;
                if ((this.m_Password != null)	&& (obj.Password != null))
                {
                    // The password comparison is exact and case-sensitive, with no trimming.
                    if (!obj.Password.Equals(this.m_Password))
                    {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }
        
	#region Attribute definition.
		/// <summary>
		///  Attribute of m_Password
		/// </summary>
		public string Password
        {
			get	{ return m_Password; }
			set	{ m_Password = value; }
		}
	#endregion
 
 	}

}
