namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintLimitationNS
{
	/// <summary>
	/// The printing restriction settings.
	/// </summary>
    public class PrintLimitation
	{
		#region Member

        // The type of printing restriction
        string m_Type;

        // The total page limitation (Total).

		Total m_Total;

        // The color page limitation (Color).
		Color m_Color;

        // The Monochrome page limitation (Monochrome)
		Monochrome m_Monochrome;

		#endregion Member

		#region Constructor

		/// <summary>
		/// The constructor of the PrintLimitation class.
		/// </summary>
        public PrintLimitation()
		{
			m_Total = null;
			m_Color = null;
			m_Monochrome = null;
		}

		#endregion Constructor

        #region Method

		/// <summary>
		/// Copying PrintLimitation with Clone
		/// </summary>
        public PrintLimitation Clone()
		{
            // Deep copy: nested Total, Color and Monochrome are cloned, so changing a limit on the
            // copy does not change the source. Null members stay null.
            PrintLimitation obj = new PrintLimitation();

			obj.Type = m_Type;
			// Color.Clone and Monochrome.Clone must exist on those types for this to compile, and
			// the copy is only as deep as their Clone makes it.
			if (m_Total != null)
				obj.Total = m_Total.Clone();
			if (m_Color != null)
				obj.Color = m_Color.Clone();
			if (m_Monochrome != null)
				obj.Monochrome = m_Monochrome.Clone();

			return obj;
		}

		/// <summary>
		/// PrintLimitation check
		/// </summary>
		/// <param name="obj">PrintLimitation</param>
		public bool Equals(PrintLimitation obj)
		{
			// Each field is compared null-aware: both null counts as equal, only one null means
			// unequal, otherwise Equals on the argument's value. A null argument is always
			// unequal.
			if (obj != null)
			{
				//Type
				if (m_Type == null && obj.Type != null
					|| m_Type != null && obj.Type == null)
					return false;
				else if (m_Type != null && obj.Type != null)
					if (!obj.Type.Equals(m_Type))
						return false;
				
				
				//Total
				if (m_Total == null && obj.Total != null
					|| m_Total != null && obj.Total == null)
					return false;
				else if (m_Total != null && obj.Total != null)
					if (!obj.Total.Equals(m_Total))
						return false;
				
				//Color
				if (m_Color == null && obj.Color != null
					|| m_Color != null && obj.Color == null)
					return false;
				else if (m_Color != null && obj.Color != null)
					if (!obj.Color.Equals(m_Color))
						return false;
				
				//Monochrome
				if (m_Monochrome == null && obj.Monochrome != null
					|| m_Monochrome != null && obj.Monochrome == null)
					return false;
				else if (m_Monochrome != null && obj.Monochrome != null)
					if (!obj.Monochrome.Equals(m_Monochrome))
						return false;

				// This overload is chosen only when the static type is PrintLimitation;
				// object.Equals and GetHashCode are not overridden, so hashed collections still
				// use reference identity.
				return true;
			}
			else
				return false;
		}


		#endregion Method

        #region Acc

		/// <summary>
		/// Gets or sets the printing restriction type.
		/// </summary>
		public string Type
		{
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
		}

        /// <summary>
        /// Gets or sets the total page limitation
        /// </summary>
        public Total Total
        {
            get { return m_Total; }
            set { m_Total = value; }
        }

        /// <summary>
        /// Gets or sets the color page limitation
        /// </summary>
        public Color Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>
        /// Gets or sets the monochrome page limitation
        /// </summary>
        public Monochrome Monochrome
        {
            get { return m_Monochrome; }
            set { m_Monochrome = value; }
        }
        
        #endregion Acc
	}

    /// <summary>
    /// The total page limitation settings
    /// </summary>
    public class Total
    {
        #region Member

        //The number of total pages entered.
        string m_Entry;

        //Maximum total page limit.
        string m_Limit;

        #endregion Member

        #region Constructor

        /// <summary>
        /// The constructor of the Total class.
        /// </summary>
        public Total()
        {
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// Copying Total with Clone
        /// </summary>
        public Total Clone()
        {
            Total obj = new Total();

            // Entry and Limit are strings and are kept exactly as given, not parsed as numbers;
            // copying the references is enough because strings are immutable.
            obj.Entry = m_Entry;
            obj.Limit = m_Limit;

            return obj;
        }

        /// <summary>
        /// Total check
        /// </summary>
        /// <param name="obj">Total</param>
        public bool Equals(Total obj)
        {
            // Entry and Limit are compared as text, so "10" and "010" are unequal even though they
            // are the same number.
            if (obj != null)
            {
                //Entry
                if (m_Entry == null && obj.Entry != null
                    || m_Entry != null && obj.Entry == null)
                    return false;
                else if (m_Entry != null && obj.Entry != null)
                    if (!obj.Entry.Equals(m_Entry))
                        return false;

                //Limit
                if (m_Limit == null && obj.Limit != null
                    || m_Limit != null && obj.Limit == null)
                    return false;
                else if (m_Limit != null && obj.Limit != null)
                    if (!obj.Limit.Equals(m_Limit))
                        return false;

                return true;
            }
            else
                return false;
        }

        #endregion Method

        #region Acc

        /// <summary>
        /// Gets or sets the number of total pages entered
        /// </summary>
        public string Entry
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }

        /// <summary>
        /// Gets or sets the total page limit (Max.)
        /// </summary>
        public string Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }

        #endregion Acc
    }

}
