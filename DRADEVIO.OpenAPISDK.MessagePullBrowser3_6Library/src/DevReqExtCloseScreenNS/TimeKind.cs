using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS{
	/// <summary>
	/// TimeKindDTO definition of type。
	/// DTO definition of TimeKind type
	/// </summary>
	public class TimeKind {
		/// <summary>
		/// value。
		/// Time is as follows。
		///30s like to read 60 seconds–900 seconds and. JobTimeout<=900. 
		/// </summary>
		private string m_Value;

		/// <summary>
		/// TimeKindclass,creation function.
		/// </summary>
		public TimeKind(){
		}

		/// <summary>
		/// copy
		/// object that created by copying a has returned。
		/// </summary>
		public TimeKind Clone(){
			TimeKind obj = new TimeKind();
		  	// The value is kept as a string, and the range is never checked here.
		  	obj.Value = m_Value;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(TimeKind obj) {
			if(obj == null){
				return false;
			}
		  	if((m_Value == null && obj.Value != null) ||
		  	   (m_Value != null && obj.Value == null)){
				return false;
		  	}
		  	if(m_Value != null && obj.Value != null){
				// The values are compared as text, so "60" and "060" differ.
				if(!obj.Value.Equals(m_Value)){
					return false;
				}
		  	}
		  	return true;
		}


		/// <summary>
		/// prop definition of Value。
		///Time is as follows。
		///30 seconds like to read 60 seconds–900 seconds and. JobTimeout<=900. 
		/// </summary>
		public string Value{
			// No range check is made, so a value outside 60 to 900 is stored as given.
			get{ return m_Value;}
			set{ m_Value = value;}
		}
	}
}
