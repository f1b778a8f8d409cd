using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS{
	/// <summary>
	/// DTO definition of applicationRegistration structure
	/// </summary>
	public class ApplicationRegistration {
		/// <summary>
		/// DTO definition of Node
		/// device Name of Node described in the registration definition file
		/// </summary>
		private string m_Node;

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
		  	// Sharing the string is enough because string is immutable.
		  	obj.Node = m_Node;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(ApplicationRegistration obj) {
			if(obj == null){
				return false;
			}
		  	if((m_Node == null && obj.Node != null) ||
		  	   (m_Node != null && obj.Node == null)){
				return false;
		  	}
		  	if(m_Node != null && obj.Node != null){
				// Node is compared ordinally and with case counted. Two null Nodes count as equal.
				if(!obj.Node.Equals(m_Node)){
					return false;
				}
		  	}
		  	return true;
		}


		/// <summary>
		/// prop definition of Node。
		/// device Name of Node described in the registration definition file
		/// </summary>
		public string Node{
			get{ return m_Node;}
			set{ m_Node = value;}
		}
	}
}
