using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConfirmStartJobNS{
	/// <summary>
	/// DTO definition of user structure
	/// </summary>
	public class User {
		/// <summary>
		/// DTO definition of ID
		/// microSD login Security key ID.
		/// Email login User account.
		/// </summary>
		private string m_ID;
		/// <summary>
		/// DTO definition of name
		/// microSD login	maximum 41 characters
		/// Email login maximum 320 characters
		/// </summary>
		private string m_Name;

		/// <summary>
		/// Userclass,creation function.
		/// </summary>
		public User(){
		}

		/// <summary>
		/// copy
		/// Cloneobject that created a has returned.
		/// </summary>
		public User Clone(){
			User obj = new User();
		  	// Both strings are shared, because string is immutable.
		  	obj.ID = m_ID;
		  	obj.Name = m_Name;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(User obj) {
			if(obj == null){
				return false;
			}
		  	// ID and Name must both match. Each is compared ordinally with case counted, and two
		  	// nulls count as equal.
		  	if((m_ID == null && obj.ID != null) ||
		  	   (m_ID != null && obj.ID == null)){
				return false;
		  	}
		  	if(m_ID != null && obj.ID != null){
				if(!obj.ID.Equals(m_ID)){
					return false;
				}
		  	}
		  	if((m_Name == null && obj.Name != null) ||
		  	   (m_Name != null && obj.Name == null)){
				return false;
		  	}
		  	if(m_Name != null && obj.Name != null){
				if(!obj.Name.Equals(m_Name)){
					return false;
				}
		  	}
		  	return true;
		}


		/// <summary>
		/// prop definition of ID。
		/// microSD login Security key ID.
		/// Email login User account.
		/// </summary>
		public string ID{
			get{ return m_ID;}
			set{ m_ID = value;}
		}

		/// <summary>
		/// prop definition of Name。
		/// microSD login	maximum 41 characters。
		/// Email login maximum 320 characters。
		/// </summary>
		public string Name{
			// The length limits in the comment above are not enforced here; any length is stored.
			get{ return m_Name;}
			set{ m_Name = value;}
		}
	}
}
