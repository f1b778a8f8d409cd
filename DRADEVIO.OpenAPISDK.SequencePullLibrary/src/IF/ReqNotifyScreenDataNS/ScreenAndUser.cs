using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS
{
	/// <summary>
    /// Screen
    /// </summary>
	public class Screen
	{
	   /// <summary>	
	    /// Constructor
	    /// </summary>
	    public Screen()
		{
		}

	    /// <summary>	
	    /// Generate a copy of this instance
	    /// </summary>
	    /// <returns>Copy of this instance</returns>
		public Screen Clone()
		{
			Screen cloneObj = new Screen();
			cloneObj.ID = m_ID;
			return cloneObj;
		}

	    /// <summary>	
	    /// Argument instance = this instance, determine if the value of each element equals
	    /// </summary>
		/// <param name="obj">Comparison target this instance</param>
		/// <returns>Determine results</returns>
        ///		true: Equal
        ///		false: Not equal
		public bool Equals(Screen obj)
		{
			// A null argument gives false, even when every field of this instance is null.
			if(obj == null) return false;

			// Two null IDs count as equal, but a null and a non-null ID never do. The comparison
			// is ordinal and case-sensitive, so "a" and "A" differ.
			if(m_ID == null && obj.ID != null) return false;
			if(m_ID != null && obj.ID == null) return false;
			if(m_ID != null && obj.ID != null)
			{
				if(!obj.ID.Equals(m_ID)) return false;
			}

            return true;
		}

        /// <summary>	
        /// ScreenID of Display panel
        /// </summary>
		/// <remarks>
        /// (Required element)
		/// (Attribute)
        /// Relation "Screen" is the parent element of this element<br />
        ///
        /// UTF8
        ///
        /// </remarks>
		private string m_ID;
		public string ID
		{
			set{ m_ID = value; }
			get{ return m_ID; }
		}

	}

	/// <summary>
    /// Operator information
    /// </summary>
	public class User
	{
	   /// <summary>	
	    /// Constructor
	    /// </summary>
	    public User()
		{
		}

	    /// <summary>	
	    /// Generate a copy of this instance
	    /// </summary>
	    /// <returns>Copy of this instance</returns>
		public User Clone()
		{
			// Strings are immutable, so copying their references gives an independent copy.
			User cloneObj = new User();
			cloneObj.ID = m_ID;
			cloneObj.Name = m_Name;
			return cloneObj;
		}

	    /// <summary>	
	    /// Argument instance = this instance, determine if the value of each element equals
	    /// </summary>
		/// <param name="obj">Comparison target this instance</param>
		/// <returns>Determine results</returns>
        ///		true: Equal
        ///		false: Not equal
		public bool Equals(User obj)
		{
			// This overloads rather than overrides object.Equals, and no IEquatable is
			// implemented. Collections therefore still compare User instances by reference.
			if(obj == null) return false;

			if(m_ID == null && obj.ID != null) return false;
			if(m_ID != null && obj.ID == null) return false;
			if(m_ID != null && obj.ID != null)
			{
				if(!obj.ID.Equals(m_ID)) return false;
			}

			if(m_Name == null && obj.Name != null) return false;
			if(m_Name != null && obj.Name == null) return false;
			if(m_Name != null && obj.Name != null)
			{
				if(!obj.Name.Equals(m_Name)) return false;
			}

            return true;
		}

        /// <summary>	
        /// Operator ID
        /// </summary>
		/// <remarks>
        /// (Required element)
		/// (Attribute)
        /// Relational User is the parent element of this element<br />
        ///
        /// @ to 4 more than one character below 127 characters<br />
        /// UTF8
        ///
        /// </remarks>
		private string m_ID;
		public string ID
		{
			set{ m_ID = value; }
			get{ return m_ID; }
		}

        /// <summary>	
        /// Operator name
        /// </summary>
		/// <remarks>
        /// (Attribute)
        /// Relational User is the parent element of this element<br />
        ///
        /// Within 127 characters<br />
        ///
        /// </remarks>
		private string m_Name;
		public string Name
		{
			set{ m_Name = value; }
			get{ return m_Name; }
		}

	}
}
