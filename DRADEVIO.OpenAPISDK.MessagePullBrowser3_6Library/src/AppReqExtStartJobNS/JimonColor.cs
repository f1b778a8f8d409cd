using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS{
	/// <summary>
	/// DTO definition of string searchcolorscheme.
	/// </summary>
	public class JimonColor {
		/// <summary>
		/// DTO definition of Value。
		/// getColor=Search color.
		///bWColor=Search with monochrome and gray scale.
		///getMonoColor=Search monochrome only.
		/// </summary>
		private string m_Value;

		/// <summary>
		/// JimonColorclass,creation function.
		/// </summary>
		public JimonColor(){
		}

		/// <summary>
		/// copy
		/// Cloneobject that created a has returned.
		/// </summary>
		public JimonColor Clone(){
			JimonColor obj = new JimonColor();
		  	// The value is copied as it stands, and it is not checked against getColor, bWColor or
		  	// getMonoColor.
		  	obj.Value = m_Value;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(JimonColor obj) {
			if(obj == null){
				return false;
			}
		  	if((m_Value == null && obj.Value != null) ||
		  	   (m_Value != null && obj.Value == null)){
				return false;
		  	}
		  	if(m_Value != null && obj.Value != null){
				// The comparison is ordinal and case-sensitive, so a value that differs only in
				// case from getColor does not match it.
				if(!obj.Value.Equals(m_Value)){
					return false;
				}
		  	}
		  	return true;
		}


		/// <summary>
		/// prop definition of Value。
		/// getColor=Search color.
		///bWColor=Search with monochrome and gray scale.
		///"getMonoColor"=Search monochrome only.
		/// </summary>
		public string Value{
			get{ return m_Value;}
			set{ m_Value = value;}
		}
	}
}
