using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS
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
			// This ApplicationRegistration holds only Node. It is a separate class from the
			// same-named ones in the other request namespaces.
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
    /// Custom setting information
    /// </summary>
	public class CustomSetting
    {
        /// <summary>	
        /// Constructor
        /// </summary>
        public CustomSetting()
		{
			m_ValueListList = null;
		}

        /// <summary>	
        /// Generate a copy of this instance
        /// </summary>
        /// <returns>Copy of this instance</returns>
		public CustomSetting Clone()
		{
			CustomSetting cloneObj = new CustomSetting();
			cloneObj.ID = m_ID;

			if(m_ValueListList != null)
			{
				// ValueListList is copied through its own Clone rather than shared. A null list
				// stays null in the copy.
				cloneObj.ValueListList = m_ValueListList.Clone();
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
		public bool Equals(CustomSetting obj)
		{
			if(obj == null) return false;

			if(m_ID == null && obj.ID != null) return false;
			if(m_ID != null && obj.ID == null) return false;
			if(m_ID != null && obj.ID != null)
			{
				if(!obj.ID.Equals(m_ID)) return false;
			}

			// Null on both sides matches, but null against a value does not.
			if(m_ValueListList == null && obj.ValueListList != null) return false;
			if(m_ValueListList != null && obj.ValueListList == null) return false;
			if(m_ValueListList != null && obj.ValueListList != null)
			{
				// Whether two ValueListList values match is decided entirely by that type's own
				// Equals.
				if(!obj.ValueListList.Equals(m_ValueListList)) return false;
			}

            return true;
		}

        /// <summary>	
        /// ID of custom setting (hereinafter, can set multiple)
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "CustomSetting" is the parent element of this element<br />
        ///
        /// Characters 0 to 40<br />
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
        /// Value List list re
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "CustomSetting" is the parent element of this element<br />
        ///
        /// </remarks>
		private ValueListList m_ValueListList;
		public ValueListList ValueListList
		{
			set{ m_ValueListList = value; }
			get{ return m_ValueListList; }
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

			if(m_DeviceID == null && obj.DeviceID != null) return false;
			if(m_DeviceID != null && obj.DeviceID == null) return false;
			if(m_DeviceID != null && obj.DeviceID != null)
			{
				// DeviceID is compared as ordinal, case-sensitive text, so "007" and "7" differ.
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
    /// Printing Object Information
    /// </summary>
	public class PrintObject
    {
        /// <summary>	
        /// Constructor
        /// </summary>
        public PrintObject()
		{
		}

        /// <summary>	
        /// Generate a copy of this instance
        /// </summary>
        /// <returns>Copy of this instance</returns>
		public PrintObject Clone()
		{
			PrintObject cloneObj = new PrintObject();
			// The three fields are strings, and strings are immutable, so copying their references
			// gives an independent copy.
			cloneObj.Priority = m_Priority;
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
		public bool Equals(PrintObject obj)
		{
			if(obj == null) return false;

			if(m_Priority == null && obj.Priority != null) return false;
			if(m_Priority != null && obj.Priority == null) return false;
			// Priority is compared as text, so "0" and "00" are not equal.
			if(m_Priority != null && obj.Priority != null)
			{
				if(!obj.Priority.Equals(m_Priority)) return false;
			}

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
        /// The printing priority of Job (0-9)
        /// </summary>
		/// <remarks>
        /// Relation "PrintObject" is the parent element of this element<br />
        ///
        /// 0 to 9 numerical digit<br />
        ///
        /// </remarks>
		private string m_Priority;
		public string Priority
		{
			set{ m_Priority = value; }
			get{ return m_Priority; }
		}

        /// <summary>	
        /// Target Object ID
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "PrintObject" is the parent element of this element<br />
        ///
        /// 0 to 40 numerical digit<br />
        ///
        /// </remarks>
		private string m_ID;
		public string ID
		{
			set{ m_ID = value; }
			get{ return m_ID; }
		}

        /// <summary>	
        /// Name of Object
        /// </summary>
		/// <remarks>
        /// Relation "PrintObject" is the parent element of this element<br />
        ///
        /// 0 to 127 character<br />
        ///
        /// </remarks>
		private string m_Name;
		public string Name
		{
			set{ m_Name = value; }
			get{ return m_Name; }
		}

	}

	/// <summary>
    /// Printing target object list
    /// </summary>
	public class PrintObjectList
    {
        /// <summary>	
        /// Constructor
        /// </summary>
        public PrintObjectList()
		{
			m_PrintObject = null;
		}

        /// <summary>	
        /// Generate a copy of this instance
        /// </summary>
        /// <returns>Copy of this instance</returns>
		public PrintObjectList Clone()
		{
			PrintObjectList cloneObj = new PrintObjectList();

			if(m_PrintObject != null)
			{
				// The copy has the same length and keeps null entries at the same indexes.
				cloneObj.PrintObject = new PrintObject[m_PrintObject.Length];

				for(int i=0; i<m_PrintObject.Length; i++)
				{
					if(m_PrintObject[i] != null)
					{
						cloneObj.PrintObject[i] = m_PrintObject[i].Clone();
					}
				}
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
		public bool Equals(PrintObjectList obj)
		{
			if(obj == null)
			{
				return false;
			}
			else
			{
				if(obj != null)
				{
					if(m_PrintObject == null && obj.PrintObject != null) return false;
					if(m_PrintObject != null && obj.PrintObject == null) return false;
					if(m_PrintObject != null && obj.PrintObject != null)
					{
						// Arrays of different length are never equal. Items are compared by
						// position, so the same objects in another order do not match, while nulls
						// at the same index do.
						if(!(m_PrintObject.Length == obj.PrintObject.Length)) return false;
						for(int i=0; i<m_PrintObject.Length; i++)
						{
							if(m_PrintObject[i] == null && obj.PrintObject[i] != null) return false;
							if(m_PrintObject[i] != null && obj.PrintObject[i] == null) return false;
							if(m_PrintObject[i] != null && obj.PrintObject[i] != null)
							{
								if(!obj.PrintObject[i].Equals(m_PrintObject[i])) return false;
							}
						}
					}
				}
				else
				{
					return false;
				}
				return true;
			}
		}

        /// <summary>
        /// Add designated PrintObject
        /// </summary>
        /// <param name="target">PrintObject to add</param>
        /// <returns>Array size in PrintObject after addition -1</returns>
		public int Add(PrintObject target)
		{
			if(m_PrintObject == null)
			{
				// A null array is treated as empty, so the first Add returns index 0.
				m_PrintObject = new PrintObject[0];
			}

			// Every Add builds a new array one slot longer and copies all items into it. Each add
			// therefore costs time proportional to the list length.
			PrintObject[] tmp = new PrintObject[m_PrintObject.Length+1];

			for(int i=0; i<m_PrintObject.Length; i++)
			{
				if(m_PrintObject[i] != null)
				{
					// Existing items are cloned again as well, so references taken earlier from
					// the PrintObject array no longer point into the list. Null slots stay null.
					tmp[i] = m_PrintObject[i].Clone();
				}
			}
			// target must not be null, because calling Clone on it throws NullReferenceException.
			// The list stores a copy, so later changes to target do not reach the list.
			tmp[m_PrintObject.Length] = target.Clone();

			m_PrintObject = tmp;

			// Returns the index of the new item. With 2 items before the call, the array grows to
			// 3 and 2 is returned.
			return m_PrintObject.Length-1;
		}

        /// <summary>
        /// Delete designated PrintObject
        /// </summary>
        /// <param name="target">PrintObject to delete(Array index)</param>
		public void RemoveAt(int target)
		{
			if(m_PrintObject == null) return;
			// A null array or an index outside 0 to Length-1 returns silently and changes nothing.
			if(target<0 || target >= m_PrintObject.Length) return;

			int index = 0;
			// For example, removing index 1 from [A, B, C] gives a two-slot array holding copies
			// of A and C.
			PrintObject[] tmp = new PrintObject[m_PrintObject.Length-1];

			for(int i=0; i<m_PrintObject.Length; i++)
			{
				if(target == i) continue;

				if(m_PrintObject[i] != null)
				{
					if(index<tmp.Length)
					{
						tmp[index] = m_PrintObject[i].Clone();
					}
				}
				// index advances past null slots too, so a null entry keeps its place relative to
				// the items around it after a removal.
				index += 1;
			}

			m_PrintObject = tmp;
		}

        /// <summary>
        /// PrintObject Array size property
        /// </summary>
		/// <value>"0", "1", "2", ... "Array size"</value>
		/// <remarks>Setting a value has no effect; get returns the array size<br /></remarks>
		public string ArraySize
		{
			// The empty setter makes ArraySize a read/write property, which XmlSerializer needs
			// before it writes the property out. A value read back from XML is discarded, and the
			// count always follows the array.
			set
			{}
			get
			{
				if(m_PrintObject == null) return "0";
				return m_PrintObject.Length.ToString();
			}
		}

		/// <summary>
		/// PrintObject Array
		/// </summary>
		/// <remarks>
		/// Priority: Argument order Index
		/// (Required element)
		/// Relation "PrintObjectList" is the parent element of this element<br />
		///
		/// Alphanumeric 1 to 10 characters below<br />
		/// UTF8
		///
		/// </remarks>
		[XmlElement("PrintObject")]
		public PrintObject[] PrintObject
		{
			// Because of XmlElement on the array, XmlSerializer writes each item as a repeated
			// PrintObject element directly under PrintObjectList, with no wrapping element. The
			// property shares its name with the class, yet type positions such as new
			// PrintObject[...] still resolve to the class.
			set{ m_PrintObject = value; }
			get{ return m_PrintObject; }
		}
		private PrintObject[] m_PrintObject;

	}

	/// <summary>
    /// Printing target object setting information
    /// </summary>
	public class PrintObjectSetting
    {
        /// <summary>	
        /// Constructor
        /// </summary>
        public PrintObjectSetting()
		{
			m_PrintObjectList = null;
		}

        /// <summary>	
        /// Generate a copy of this instance
        /// </summary>
        /// <returns>Copy of this instance</returns>
		public PrintObjectSetting Clone()
		{
			PrintObjectSetting cloneObj = new PrintObjectSetting();
			cloneObj.PrintObjectType = m_PrintObjectType;

			// A null PrintObjectList stays null in the copy. Otherwise the whole list, including
			// its items, is copied.
			if(m_PrintObjectList != null)
			{
				cloneObj.PrintObjectList = m_PrintObjectList.Clone();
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
		public bool Equals(PrintObjectSetting obj)
		{
			if(obj == null) return false;

			if(m_PrintObjectType == null && obj.PrintObjectType != null) return false;
			if(m_PrintObjectType != null && obj.PrintObjectType == null) return false;
			if(m_PrintObjectType != null && obj.PrintObjectType != null)
			{
				if(!obj.PrintObjectType.Equals(m_PrintObjectType)) return false;
			}

			// Each PrintObjectList comparison goes down to item level through
			// PrintObjectList.Equals.
			if(m_PrintObjectList == null && obj.PrintObjectList != null) return false;
			if(m_PrintObjectList != null && obj.PrintObjectList == null) return false;
			if(m_PrintObjectList != null && obj.PrintObjectList != null)
			{
				if(!obj.PrintObjectList.Equals(m_PrintObjectList)) return false;
			}

            return true;
		}

        /// <summary>	
        /// Printing target object type (print, filing)
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "PrintObjectSetting" is the parent element of this element<br />
        ///
        /// Within 40 characters including alphanumeric characters<br />
        ///
        /// </remarks>
		private string m_PrintObjectType;
		public string PrintObjectType
		{
			set{ m_PrintObjectType = value; }
			get{ return m_PrintObjectType; }
		}

		/// <summary>
        /// PrintObject list re
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "PrintObjectSetting" is the parent element of this element<br />
        ///
        /// </remarks>
		private PrintObjectList m_PrintObjectList;
		public PrintObjectList PrintObjectList
		{
			set{ m_PrintObjectList = value; }
			get{ return m_PrintObjectList; }
		}

	}
}
