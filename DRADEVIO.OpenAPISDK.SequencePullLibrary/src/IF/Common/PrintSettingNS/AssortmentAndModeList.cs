namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
	/// <summary>
	/// The assortment settings.
	/// </summary>
    public class Assortment
	{
		#region Member
        // The assortment (stack) mode 

		string m_Value;

        // The protection against change of assort (collate) mode by the user.

		string m_Protect;

        // The print settings for stack mode.

		AssortmentSelectionItem m_AssortmentSelectionItem;

		#endregion Member

		#region Constructor

		/// <summary>
		/// The constructor of the Assortment class.
		/// </summary>
        public Assortment()
		{
			m_AssortmentSelectionItem = null;
		}

		#endregion Constructor

        #region Method

		/// <summary>
		/// Copying Assortment with Clone 
		/// </summary>
        public Assortment Clone()
		{
            // Value and Protect are strings and are shared; the selection item is cloned so the
            // copy never aliases the source's nested object.
            Assortment obj = new Assortment();

			obj.Value = m_Value;
			obj.Protect = m_Protect;
			if (m_AssortmentSelectionItem != null)
				obj.AssortmentSelectionItem = m_AssortmentSelectionItem.Clone();

			return obj;
		}

		/// <summary>
		/// Assortment check 
		/// </summary>
		/// <param name="obj">Assortment</param>
		public bool Equals(Assortment obj)
		{
			// Two null fields count as equal, but null against a non-null field is unequal; a null
			// argument always gives false.
			if (obj != null)
			{
				//Value
				if (m_Value == null && obj.Value != null
					|| m_Value != null && obj.Value == null)
					return false;
				else if (m_Value != null && obj.Value != null)
					if (!obj.Value.Equals(m_Value))
						return false;
				
				//Protect
				if (m_Protect == null && obj.Protect != null
					|| m_Protect != null && obj.Protect == null)
					return false;
				else if (m_Protect != null && obj.Protect != null)
					if (!obj.Protect.Equals(m_Protect))
						return false;
				
				//AssortmentSelectionItem
				if (m_AssortmentSelectionItem == null && obj.AssortmentSelectionItem != null
					|| m_AssortmentSelectionItem != null && obj.AssortmentSelectionItem == null)
					return false;
				else if (m_AssortmentSelectionItem != null && obj.AssortmentSelectionItem != null)
					if (!obj.AssortmentSelectionItem.Equals(m_AssortmentSelectionItem))
						return false;

				return true;
			}
			else
				return false;
		}


		#endregion Method

        #region Acc

        /// <summary>
        /// Gets or sets the assortment (collate) mode.
        /// </summary>
		public string Value
		{
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
		}

        /// <summary>
        /// Gets or sets the protection against change of assort (collate) mode by the user.
        /// </summary>
		public string Protect
		{
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
		}

        /// <summary>
        /// Gets or sets the print settings for stack mode. 
        /// </summary>
		public AssortmentSelectionItem AssortmentSelectionItem
		{
            get
            {
                return m_AssortmentSelectionItem;
            }
            set
            {
                m_AssortmentSelectionItem = value;
            }
		}

        #endregion Acc
	}

    /// <summary>
    /// The collate mode list settings.
    /// </summary>
    public class AssortmentModeList
    {
        #region Member

        //The mode assort (Collate).
        string[] m_AssortmentMode;

        #endregion Member

        #region Constructor

        /// <summary>
        /// The constructor of the AssortmentModeList class.
        /// </summary>
        public AssortmentModeList()
        {
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// Copying AssortmentModeList with Clone
        /// </summary>
        public AssortmentModeList Clone()
        {
            AssortmentModeList obj = new AssortmentModeList();

            if (m_AssortmentMode != null)
            {
                // The array is copied, not shared, so Add or RemoveAt on the clone leaves the
                // source untouched; the strings themselves are shared, which is fine because
                // strings are immutable.
                obj.AssortmentMode = new System.String[m_AssortmentMode.Length];
                for (int i = 0; i < m_AssortmentMode.Length; i++)
                {
                    obj.AssortmentMode[i] = m_AssortmentMode[i];
                }
            }

            return obj;
        }

        /// <summary>
        /// AssortmentMode check 
        /// </summary>
        /// <param name="obj">AssortmentMode</param>
        public bool Equals(AssortmentModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Null and empty arrays differ here, and elements are compared by position, so
                    // the same modes in another order are not equal.
                    if (m_AssortmentMode == null && obj.AssortmentMode != null
                        || m_AssortmentMode != null && obj.AssortmentMode == null)
                        return false;
                    else if (m_AssortmentMode != null && obj.AssortmentMode != null)
                    {
                        if (m_AssortmentMode.Length != obj.AssortmentMode.Length)
                            return false;
                        for (int i = 0; i < m_AssortmentMode.Length; i++)
                        {
                            if (m_AssortmentMode[i] == null && obj.AssortmentMode[i] != null
                                || m_AssortmentMode[i] != null && obj.AssortmentMode[i] == null)
                                return false;
                            else if (m_AssortmentMode[i] != null && obj.AssortmentMode[i] != null)
                                if (!obj.AssortmentMode[i].Equals(m_AssortmentMode[i]))
                                    return false;
                        }
                    }
                }
                else
                    return false;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Add elements of Assortment Mode.
        /// </summary>
        /// <param name="target">The elements of Assortment Mode</param>
        public int Add(System.String target)
        {
            if (m_AssortmentMode == null)
                m_AssortmentMode = new System.String[0];

            // Each Add allocates a new array one slot longer and copies the old one, so adding n
            // items costs O(n^2) copying; the index returned is the new element's position, e.g. 2
            // when the list held two.
            System.String[] tmp = new System.String[m_AssortmentMode.Length + 1];
            for (int i = 0; i < m_AssortmentMode.Length; i++)
            {
                if (m_AssortmentMode[i] != null)
                    tmp[i] = m_AssortmentMode[i];
            }
            // A null target is stored as is, so the list may hold null entries that Equals and
            // Clone both carry through.
            tmp[m_AssortmentMode.Length] = target;
            m_AssortmentMode = tmp;

            return m_AssortmentMode.Length - 1;
        }

        /// <summary>
        /// Remove elements of Assortment Mode
        /// </summary>
        /// <param name="target">Location of deletion elements</param>
        public void RemoveAt(int target)
        {
            // A null list or an index outside 0..Length-1 is ignored silently rather than
            // throwing, so callers get no signal that nothing was removed.
            if (m_AssortmentMode == null)
                return;

            if (target < 0 || target >= m_AssortmentMode.Length)
                return;

            // element_num counts every kept slot, including null ones, so later elements keep
            // their relative positions; removing index 1 from [a,null,c] gives [a,null].
            int element_num = 0;
            System.String[] tmp = new System.String[m_AssortmentMode.Length - 1];
            for (int i = 0; i < m_AssortmentMode.Length; i++)
            {
                if (target != i)
                {
                    if (m_AssortmentMode[i] != null)
                        if (element_num < tmp.Length)
                            tmp[element_num] = m_AssortmentMode[i];
                    element_num++;
                }
            }
            // The result is always one shorter than before; a one-element list becomes an empty
            // array, never null, so ArraySize then reads "0".
            m_AssortmentMode = tmp;
        }

        #endregion Method

        #region Acc

        /// <summary>
        /// Get or set the number of array AssortmentMode. 
        /// Setting is invalid.
        /// </summary>
        public string ArraySize
        {
            get
            {
                // A null array reads as "0", the same as an empty one, even though Equals treats
                // null and empty as different.
                if (m_AssortmentMode == null)
                    return "0";
                else
                    return m_AssortmentMode.Length.ToString();
            }
            // The setter discards its value; the count always follows the array, and having a
            // setter lets the XML serializer write ArraySize without it ever changing state.
            set
            {
            }
        }

        /// <summary>
        /// Get or set the mode assort (collate).
        /// </summary>
        [System.Xml.Serialization.XmlElement("AssortmentMode")]
        public System.String[] AssortmentMode
        {
            get
            {
                return m_AssortmentMode;
            }
            set
            {
                m_AssortmentMode = value;
            }
        }
     
        #endregion Acc
    }

}
