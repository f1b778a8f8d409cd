using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetDataNS{
	/// <summary>
	/// DTO definition of screen
	/// </summary>
	public class Screen {
		/// <summary>
		/// DTO definition of ID
		/// Screen ID (when no entrytype of reqInfoSwitch is set as true unnecessary)
		/// </summary>
		private string m_ID;
		/// <summary>
		/// DTO definition of type
		/// Screen type(main,user,setting)
		/// (when no entrytype of reqInfoSwitch is set as true unnecessary)
		/// </summary>
		private string m_Type;

		/// <summary>
		/// Screenclass,creation function.
		/// </summary>
		public Screen(){
		}

		/// <summary>
		/// copy
		/// Cloneobject that created a has returned.
		/// </summary>
		public Screen Clone(){
			Screen obj = new Screen();
		  	// Both strings are shared, because string is immutable.
		  	obj.ID = m_ID;
		  	obj.Type = m_Type;
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(Screen obj) {
			if(obj == null){
				return false;
			}
		  	// A null ID, which is allowed when it is not needed, matches only another null ID.
		  	if((m_ID == null && obj.ID != null) ||
		  	   (m_ID != null && obj.ID == null)){
				return false;
		  	}
		  	if(m_ID != null && obj.ID != null){
				if(!obj.ID.Equals(m_ID)){
					return false;
				}
		  	}
		  	if((m_Type == null && obj.Type != null) ||
		  	   (m_Type != null && obj.Type == null)){
				return false;
		  	}
		  	if(m_Type != null && obj.Type != null){
				// Type is compared ordinally and with case counted, so "Main" does not match
				// "main".
				if(!obj.Type.Equals(m_Type)){
					return false;
				}
		  	}
		  	return true;
		}


		/// <summary>
		/// prop definition of ID。
		/// Screen ID
		/// (when no entrytype of reqInfoSwitch attribute is set to true unnecessary)
		/// </summary>
		public string ID{
			get{ return m_ID;}
			set{ m_ID = value;}
		}

		/// <summary>
		/// prop definition of Type。
		/// Screen type(main,user,setting)。
		/// (when no entrytype of reqInfoSwitch attribute is set to true unnecessary)。
		/// </summary>
		public string Type{
			get{ return m_Type;}
			set{ m_Type = value;}
		}
	}
}
