using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS{
	/// <summary>
	/// PasswordCopyDTO definition of type。
	/// DTO definition of PasswordCopy type
	/// </summary>
	public class PasswordCopy {
		/// <summary>
		/// value。
		/// </summary>
		private string m_Value;

		/// <summary>
		/// PasswordCopyclass,creation function.
		/// </summary>
		public PasswordCopy(){
		}

		/// <summary>
		/// copy
		/// Cloneobject that created a has returned。
		/// </summary>
		public PasswordCopy Clone(){
			PasswordCopy obj = new PasswordCopy();
		  	// Sharing the string is enough because string is immutable.
		  	obj.Value = m_Value;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(PasswordCopy obj) {
			if(obj == null){
				return false;
			}
		  	if((m_Value == null && obj.Value != null) ||
		  	   (m_Value != null && obj.Value == null)){
				return false;
		  	}
		  	if(m_Value != null && obj.Value != null){
				// The comparison is ordinal and case-sensitive. Two null values count as equal.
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
