using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS{
	/// <summary>
	/// PasswordCopyKeyDTO definition of type。
	/// DTO definition of PasswordCopyKey type
	/// </summary>
	public class PasswordCopyKey {
		/// <summary>
		/// Password。
		/// </summary>
		private string m_Password;

		/// <summary>
		/// PasswordCopyKeyclass,creation function.
		/// </summary>
		public PasswordCopyKey(){
		}

		/// <summary>
		/// copy
		/// Cloneobject that created a has returned。
		/// </summary>
		public PasswordCopyKey Clone(){
			PasswordCopyKey obj = new PasswordCopyKey();
		  	// The password is copied by reference into the clone.
		  	obj.Password = m_Password;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(PasswordCopyKey obj) {
			if(obj == null){
				return false;
			}
		  	if((m_Password == null && obj.Password != null) ||
		  	   (m_Password != null && obj.Password == null)){
				return false;
		  	}
		  	if(m_Password != null && obj.Password != null){
				// The comparison is ordinal and case-sensitive. Two null passwords count as equal.
				if(!obj.Password.Equals(m_Password)){
					return false;
				}
		  	}
		  	return true;
		}


		/// <summary>
		/// prop definition of Password。
		/// </summary>
		public string Password{
			get{ return m_Password;}
			set{ m_Password = value;}
		}
	}
}
