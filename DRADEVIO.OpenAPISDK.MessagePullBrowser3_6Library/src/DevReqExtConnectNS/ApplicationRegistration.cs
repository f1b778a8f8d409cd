using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConnectNS{
	/// <summary>
	/// DTO definition of applicationRegistration structure
	/// </summary>
	public class ApplicationRegistration {
		/// <summary>
		/// DTO definition of Name
		/// Name described in the registration definition file
		/// </summary>
		private string m_Name;
		/// <summary>
		/// DTO definition of Node
		/// device Name of Node described in the registration definition file
		/// </summary>
		private string m_Node;
		/// <summary>
		/// DTO definition of No
		/// app registration number.
		/// </summary>
		private string m_No;

		/// <summary>
		/// ApplicationRegistrationclass,creation function.
		/// </summary>
		public ApplicationRegistration(){
		}

		/// <summary>
		/// copy
		/// Cloneobject that created a has returned.
		/// </summary>
		public ApplicationRegistration Clone(){
			ApplicationRegistration obj = new ApplicationRegistration();
		  	// All three strings are shared, because string is immutable.
		  	obj.Name = m_Name;
		  	obj.Node = m_Node;
		  	obj.No = m_No;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(ApplicationRegistration obj) {
			if(obj == null){
				return false;
			}
		  	// Name, Node and No must all match. Each check is null-aware and compares ordinally
		  	// with case counted.
		  	if((m_Name == null && obj.Name != null) ||
		  	   (m_Name != null && obj.Name == null)){
				return false;
		  	}
		  	if(m_Name != null && obj.Name != null){
				if(!obj.Name.Equals(m_Name)){
					return false;
				}
		  	}
		  	if((m_Node == null && obj.Node != null) ||
		  	   (m_Node != null && obj.Node == null)){
				return false;
		  	}
		  	if(m_Node != null && obj.Node != null){
				if(!obj.Node.Equals(m_Node)){
					return false;
				}
		  	}
		  	// No is a string, so "01" and "1" count as different registration numbers.
		  	if((m_No == null && obj.No != null) ||
		  	   (m_No != null && obj.No == null)){
				return false;
		  	}
		  	if(m_No != null && obj.No != null){
				if(!obj.No.Equals(m_No)){
					return false;
				}
		  	}
		  	return true;
		}


		/// <summary>
		/// prop definition of Name。
		/// Name described in the registration definition file
		/// </summary>
		public string Name{
			get{ return m_Name;}
			set{ m_Name = value;}
		}

		/// <summary>
		/// prop definition of Node。
		/// device Name of Node described in the registration definition file
		/// </summary>
		public string Node{
			get{ return m_Node;}
			set{ m_Node = value;}
		}

		/// <summary>
		/// prop definition of No。
		/// app registration number.
		/// </summary>
		public string No{
			get{ return m_No;}
			set{ m_No = value;}
		}
	}
}
