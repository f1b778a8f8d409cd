using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS{
	/// <summary>
	/// DTO definition of string searchdate type.
	/// </summary>
	public class JimonDateKind {
		/// <summary>
		/// DTO definition of value.
		/// </summary>
		private string m_Value;

		/// <summary>
		/// JimonDateKindclass,creation function.
		/// </summary>
		public JimonDateKind(){
		}

		/// <summary>
		/// copy
		/// Cloneobject that created a has returned.
		/// </summary>
		public JimonDateKind Clone(){
			JimonDateKind obj = new JimonDateKind();
		  	// Copying the reference is enough because string is immutable.
		  	obj.Value = m_Value;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(JimonDateKind obj) {
			if(obj == null){
				return false;
			}
		  	if((m_Value == null && obj.Value != null) ||
		  	   (m_Value != null && obj.Value == null)){
				return false;
		  	}
		  	if(m_Value != null && obj.Value != null){
				// The comparison is ordinal and case-sensitive, and two nulls count as equal.
				if(!obj.Value.Equals(m_Value)){
					return false;
				}
		  	}
		  	return true;
		}


		/// <summary>
		/// prop definition of Value。
		/// </summary>
		public string Value{
			get{ return m_Value;}
			set{ m_Value = value;}
		}
	}
}
