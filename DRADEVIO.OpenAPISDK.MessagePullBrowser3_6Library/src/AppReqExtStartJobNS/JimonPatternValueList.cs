using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS{
	/// <summary>
	/// DTO definition of string searchInline sentence type.
	/// </summary>
	public class JimonPatternValueList {
		/// <summary>
		/// DTO definition of value.
		/// </summary>
		private string[] m_Value;

		/// <summary>
		/// JimonPatternValueListclass,creation function.
		/// </summary>
		public JimonPatternValueList(){
		}

		/// <summary>
		/// copy
		/// Cloneobject that created a has returned.
		/// </summary>
		public JimonPatternValueList Clone(){
			// The loop makes a new array, so adding to or removing from the copy never alters the
			// source array. The strings themselves are shared because they are immutable.
			JimonPatternValueList obj = new JimonPatternValueList();
		  	if(m_Value != null){
				obj.Value = new string[m_Value.Length];
				for(int cnt=0; cnt<m_Value.Length; cnt++){
					obj.Value[cnt] = m_Value[cnt];
				}
		  	}
			return obj;
		}

		/// <summary>
		/// equality judgment
		/// </summary>
		public bool Equals(JimonPatternValueList obj) {
			if(obj == null){
				return false;
			}
			if((m_Value == null && obj.Value != null) ||
	  	    	(m_Value != null && obj.Value == null)){
				return false;
	  		}
			if(m_Value != null && obj.Value != null){
	  			// Arrays of different length differ, even if one of them is only a prefix of the
	  			// other. The order of elements counts.
	  			if(m_Value.Length != obj.Value.Length){
					return false;
	  			}
	  			for(int cnt=0; cnt<m_Value.Length; cnt++){
					if((m_Value[cnt] == null && obj.Value[cnt] != null) ||
			   			(m_Value[cnt] != null && obj.Value[cnt] == null)){
						return false;
					}
					if(m_Value[cnt] != null && obj.Value[cnt] != null && !obj.Value[cnt].Equals(m_Value[cnt])){
						return false;
					}
				}
	  		}
		  	return true;
		}

		/// <summary>
		/// Add the element.
		/// </summary>
		public int Add(string target){
		  	// A null list is treated as empty, so the first Add returns index 0.
		  	if(m_Value == null){
		  		m_Value = new string[0];
		  	}
   			string[] value_tmpArray = new string[m_Value.Length + 1];
		  	for(int cnt=0; cnt<m_Value.Length; cnt++){
				if(m_Value[cnt] != null){
		  			value_tmpArray[cnt] = m_Value[cnt];
				}
		  	}
		  	// The new element always goes at the end. For a list of 2, Add stores it at index 2
		  	// and returns 2. A null target is stored as a null element.
		  	value_tmpArray[m_Value.Length] = target;
		  	m_Value = value_tmpArray;
		 	return m_Value.Length - 1 ;
		}

		/// <summary>
		/// Description
		/// The number of elements specified index of address is deleted. 
		/// unspecified index of address is ignored.
		/// </summary>
		public void RemoveAt(int target){
		  	if(m_Value == null){
				return;
		  	}
		  	// An index out of range is ignored without an error, and the list is left unchanged.
		  	if(target < 0 || target >= m_Value.Length){
				return;
		  	}
		  	int j = 0;
		  	string[] value_tmpVal = new string[m_Value.Length-1];
		  	for(int cnt = 0 ; cnt < m_Value.Length ; cnt++){
				if(target != cnt){
			  		if(m_Value[cnt] != null){
					  	if(j < value_tmpVal.Length){
			  			    value_tmpVal[j] = m_Value[cnt];
					  	}
					}
					j++;
		  		}
		  	}
		 	// The elements after target move down one place. Removing index 1 from [a,b,c] gives
		 	// [a,c], and removing the only element gives an empty array rather than null.
		 	m_Value = value_tmpVal;
		}

		/// <summary>
		/// The volume of data stored in an array.
		/// </summary>
		public string ArraySize{
			get{
				if(m_Value == null){
					// A null list and an empty list both report "0".
					return "0";
				}else{
					return m_Value.Length.ToString();
				}
			}
			// The setter ignores its value; the count always comes from the array.
			set {
				//If the length is 0, elements are empty[]So do not perform any processing. 
			}
		}

		/// <summary>
		/// DTO definition of value.
		/// </summary>
		[XmlElement("Value")]
		public string[] Value{
			get{ return m_Value;}
			set{ m_Value = value;}
		}
	}
}
