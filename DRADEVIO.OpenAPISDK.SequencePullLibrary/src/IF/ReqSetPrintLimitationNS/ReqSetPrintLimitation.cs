using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS
{
	/// <summary>
    /// application registered information
    /// </summary>
	public class ApplicationRegistration
    {
        /// <summary>	
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
		{
		}

        /// <summary>	
        /// Generate a copy of this instance
        /// </summary>
        /// <returns>Copy of this instance</returns>
		public ApplicationRegistration Clone()
		{
			// This ApplicationRegistration holds only Node, unlike the ID and No pair used by the
			// job-hold request.
			ApplicationRegistration cloneObj = new ApplicationRegistration();
			cloneObj.Node = m_Node;
			return cloneObj;
		}

        /// <summary>	
        /// Argument instance = this instance, determine if the value of each element equals
        /// </summary>
		/// <param name="obj">Comparison target this instance</param>
		/// <returns>Determine results</returns>
        ///		true: Equal
        ///		false: Not equal
		public bool Equals(ApplicationRegistration obj)
		{
			if(obj == null) return false;

			if(m_Node == null && obj.Node != null) return false;
			if(m_Node != null && obj.Node == null) return false;
			if(m_Node != null && obj.Node != null)
			{
				if(!obj.Node.Equals(m_Node)) return false;
			}

            return true;
		}

        /// <summary>	
        /// Required nodes ApplicationRegistration
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "ApplicationRegistration" is the parent element of this element<br />
        ///
        /// </remarks>
		private string m_Node;
		public string Node
		{
			set{ m_Node = value; }
			get{ return m_Node; }
		}

	}

	/// <summary>
    /// terminal information
    /// </summary>
	public class DeviceInformation
    {
        /// <summary>	
        /// Constructor
        /// </summary>
        public DeviceInformation()
		{
		}

        /// <summary>	
        /// Generate a copy of this instance
        /// </summary>
        /// <returns>Copy of this instance</returns>
		public DeviceInformation Clone()
		{
			DeviceInformation cloneObj = new DeviceInformation();
			cloneObj.DeviceID = m_DeviceID;
			return cloneObj;
		}

        /// <summary>	
        /// Argument instance = this instance, determine if the value of each element equals
        /// </summary>
		/// <param name="obj">Comparison target this instance</param>
		/// <returns>Determine results</returns>
        ///		true: Equal
        ///		false: Not equal
		public bool Equals(DeviceInformation obj)
		{
			if(obj == null) return false;

			// Two null DeviceIDs count as equal, but a null and a non-null DeviceID never do.
			if(m_DeviceID == null && obj.DeviceID != null) return false;
			if(m_DeviceID != null && obj.DeviceID == null) return false;
			if(m_DeviceID != null && obj.DeviceID != null)
			{
				if(!obj.DeviceID.Equals(m_DeviceID)) return false;
			}

            return true;
		}

        /// <summary>	
        /// The device ID
        /// </summary>
		/// <remarks>
        /// (Required element)
		/// (Attribute)
        /// Relational DeviceInformation is the parent element of this element<br />
        ///
        /// Letters "0 to 9" numerical digit is up to 10 characters<br />
        /// UTF8
        ///
        /// </remarks>
		private string m_DeviceID;
		public string DeviceID
		{
			set{ m_DeviceID = value; }
			get{ return m_DeviceID; }
		}

	}

	/// <summary>
    /// Printing restrictions on specified information
    /// </summary>
	public class PrintLimitation
    {
        /// <summary>	
        /// Constructor
        /// </summary>
        public PrintLimitation()
		{
		}

        /// <summary>	
        /// Generate a copy of this instance
        /// </summary>
        /// <returns>Copy of this instance</returns>
		public PrintLimitation Clone()
		{
			PrintLimitation cloneObj = new PrintLimitation();
			// Both counts are immutable strings, so copying their references is enough for an
			// independent copy.
			cloneObj.ColorPrint = m_ColorPrint;
			cloneObj.BwPrint = m_BwPrint;
			return cloneObj;
		}

        /// <summary>	
        /// Argument instance = this instance, determine if the value of each element equals
        /// </summary>
		/// <param name="obj">Comparison target this instance</param>
		/// <returns>Determine results</returns>
        ///		true: Equal
        ///		false: Not equal
		public bool Equals(PrintLimitation obj)
		{
			if(obj == null) return false;

			if(m_ColorPrint == null && obj.ColorPrint != null) return false;
			if(m_ColorPrint != null && obj.ColorPrint == null) return false;
			if(m_ColorPrint != null && obj.ColorPrint != null)
			{
				// The counts are compared as text, not as numbers, so "05" and "5" are not equal
				// even though they hold the same digits' value.
				if(!obj.ColorPrint.Equals(m_ColorPrint)) return false;
			}

			if(m_BwPrint == null && obj.BwPrint != null) return false;
			if(m_BwPrint != null && obj.BwPrint == null) return false;
			if(m_BwPrint != null && obj.BwPrint != null)
			{
				// As with ColorPrint, "0" and "00" count as different values for BwPrint.
				if(!obj.BwPrint.Equals(m_BwPrint)) return false;
			}

            return true;
		}

        /// <summary>	
        /// Number of Color cover
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "PrintLimitation" is the parent element of this element<br />
        ///
        /// Letters "0 to 9" numerical digit is up to 10 characters<br />
        /// UTF8
        ///
        /// </remarks>
		private string m_ColorPrint;
		public string ColorPrint
		{
			set{ m_ColorPrint = value; }
			get{ return m_ColorPrint; }
		}

        /// <summary>	
        /// Number of Black cover
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "PrintLimitation" is the parent element of this element<br />
        ///
        /// Letters "0 to 9" numerical digit is up to 10 characters<br />
        /// UTF8
        ///
        /// </remarks>
		private string m_BwPrint;
		public string BwPrint
		{
			set{ m_BwPrint = value; }
			get{ return m_BwPrint; }
		}

	}

    /// <summary>
    /// Designated print restriction information
    /// </summary>
	public class ReqSetPrintLimitation : DataModelsBase
    {
        /// <summary>	
        /// Constructor
        /// </summary>
        public ReqSetPrintLimitation()
		{
			// All children start null. Two requests that never had them set compare equal, and
			// cloning one gives another with null children.
			m_ApplicationRegistration = null;
			m_DeviceInformation = null;
			m_Session = null;
			m_User = null;
			m_PrintLimitation = null;
		}

        /// <summary>	
        /// Convert this instance of XML string
        /// </summary>
        /// <returns>This instance of XML string</returns>
		new public string XmlSerialize()
		{
			// Declared with new, so this member hides the base one only for callers whose static
			// type is ReqSetPrintLimitation. Through a DataModelsBase reference the base version
			// runs, and this one only forwards to it anyway.
			return base.XmlSerialize();
		}

        /// <summary>	
        /// Convert XML strings to instances of this class
        /// </summary>
        /// <param name="s">XML string</param>
        /// <returns>Instance of this class</returns>
        new public ReqSetPrintLimitation XmlDeserialize(string s)
		{
			// The base result is cast to this type, and any other type makes the cast throw
			// InvalidCastException. This is an instance method, so an instance is needed just to
			// call it.
			return (ReqSetPrintLimitation)base.XmlDeserialize(s);
		}

        /// <summary>	
        /// Generate a copy of this instance
        /// </summary>
        /// <returns>Copy of this instance</returns>
		public ReqSetPrintLimitation Clone()
		{
			// Each of the five children is cloned rather than shared, so editing the copy never
			// changes this instance. Children that are null stay null.
			ReqSetPrintLimitation cloneObj = new ReqSetPrintLimitation();

			if(m_ApplicationRegistration != null)
			{
				cloneObj.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}

			if(m_DeviceInformation != null)
			{
				cloneObj.DeviceInformation = m_DeviceInformation.Clone();
			}

			if(m_Session != null)
			{
				cloneObj.Session = m_Session.Clone();
			}

			if(m_User != null)
			{
				cloneObj.User = m_User.Clone();
			}

			if(m_PrintLimitation != null)
			{
				cloneObj.PrintLimitation = m_PrintLimitation.Clone();
			}

			return cloneObj;
		}

        /// <summary>	
        /// Argument instance = this instance, determine if the value of each element equals
        /// </summary>
		/// <param name="obj">Comparison target this instance</param>
		/// <returns>Determine results</returns>
        ///		true: Equal
        ///		false: Not equal
		public bool Equals(ReqSetPrintLimitation obj)
		{
			// Children are checked in declaration order, and the first mismatch returns false. An
			// absent child matches only another absent child.
			if(obj == null) return false;

			if(m_ApplicationRegistration == null && obj.ApplicationRegistration != null) return false;
			if(m_ApplicationRegistration != null && obj.ApplicationRegistration == null) return false;
			if(m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
			{
				if(!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) return false;
			}

			if(m_DeviceInformation == null && obj.DeviceInformation != null) return false;
			if(m_DeviceInformation != null && obj.DeviceInformation == null) return false;
			if(m_DeviceInformation != null && obj.DeviceInformation != null)
			{
				if(!obj.DeviceInformation.Equals(m_DeviceInformation)) return false;
			}

			if(m_Session == null && obj.Session != null) return false;
			if(m_Session != null && obj.Session == null) return false;
			if(m_Session != null && obj.Session != null)
			{
				if(!obj.Session.Equals(m_Session)) return false;
			}

			if(m_User == null && obj.User != null) return false;
			if(m_User != null && obj.User == null) return false;
			if(m_User != null && obj.User != null)
			{
				if(!obj.User.Equals(m_User)) return false;
			}

			if(m_PrintLimitation == null && obj.PrintLimitation != null) return false;
			if(m_PrintLimitation != null && obj.PrintLimitation == null) return false;
			if(m_PrintLimitation != null && obj.PrintLimitation != null)
			{
				if(!obj.PrintLimitation.Equals(m_PrintLimitation)) return false;
			}

            return true;
		}

        /// <summary>	
        /// application registered information
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "ReqSetPrintLimitation" is the parent element of this element<br />
        ///
        /// </remarks>
		private ApplicationRegistration m_ApplicationRegistration;
		public ApplicationRegistration ApplicationRegistration
		{
			set{ m_ApplicationRegistration = value; }
			get{ return m_ApplicationRegistration; }
		}

        /// <summary>	
        /// terminal information
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "ReqSetPrintLimitation" is the parent element of this element<br />
        ///
        /// </remarks>
		private DeviceInformation m_DeviceInformation;
		public DeviceInformation DeviceInformation
		{
			set{ m_DeviceInformation = value; }
			get{ return m_DeviceInformation; }
		}

        /// <summary>	
        /// Session information
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "ReqSetPrintLimitation" is the parent element of this element<br />
        ///
        /// </remarks>
		private Session m_Session;
		public Session Session
		{
			set{ m_Session = value; }
			get{ return m_Session; }
		}

        /// <summary>	
        /// Operator information
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "ReqSetPrintLimitation" is the parent element of this element<br />
        ///
        /// </remarks>
		private User m_User;
		public User User
		{
			set{ m_User = value; }
			get{ return m_User; }
		}

        /// <summary>	
        /// Printing restrictions on specified information
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "ReqSetPrintLimitation" is the parent element of this element<br />
        ///
        /// </remarks>
		private PrintLimitation m_PrintLimitation;
		public PrintLimitation PrintLimitation
		{
			set{ m_PrintLimitation = value; }
			get{ return m_PrintLimitation; }
		}

	}

	/// <summary>
    /// Session information
    /// </summary>
	public class Session
    {
        /// <summary>	
        /// Constructor
        /// </summary>
        public Session()
		{
		}

        /// <summary>	
        /// Generate a copy of this instance
        /// </summary>
        /// <returns>Copy of this instance</returns>
		public Session Clone()
		{
			Session cloneObj = new Session();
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
		public bool Equals(Session obj)
		{
			// A null argument gives false, even when this instance's ID is itself null.
			if(obj == null) return false;

			if(m_ID == null && obj.ID != null) return false;
			if(m_ID != null && obj.ID == null) return false;
			if(m_ID != null && obj.ID != null)
			{
				if(!obj.ID.Equals(m_ID)) return false;
			}

            return true;
		}

        /// <summary>	
        /// Session ID
        /// </summary>
		/// <remarks>
        /// (Required element)
		/// (Attribute)
        /// Relational Session is the parent element of this element<br />
        ///
        /// Within 40 characters including alphanumeric characters<br />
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
			// implemented. Lists and dictionaries therefore still compare User instances by
			// reference.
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
