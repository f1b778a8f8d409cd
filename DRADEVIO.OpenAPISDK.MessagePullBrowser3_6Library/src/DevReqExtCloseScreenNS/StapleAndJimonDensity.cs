using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
	using System.Xml.Serialization;
	using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

	// <summary>
	// Structure Object for attribute Staple
	// </summary>
	public class Staple
	{
		private string m_Value;
		// <summary>
		// Init
		// </summary>
		public Staple() : base()
		{
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public Staple Clone()
		{
			Staple clone = new Staple();
			// Strings are immutable, so sharing the reference still gives an independent copy.
			clone.Value = m_Value;
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(Staple obj)
		{
			if (null != obj)
			{
				if (null == m_Value && null != obj.Value || null != m_Value && null == obj.Value)
				{
					return false;
				}
				// Ordinal, case-sensitive string comparison; "a" and "A" differ.
				if (null != m_Value && null != obj.Value && !obj.Value.Equals(m_Value))
				{
					return false;
				}
				return true;
			}
			// A null argument never compares equal, even to an instance whose Value is null.
			return (false);
		}

		// <summary>
		// Access methods for Value
		// </summary>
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

	}
    // <summary>
    // Structure Object for attribute JimonDensity
    // </summary>
    public class JimonDensity
    {
        private string m_Value;
        // <summary>
        // Init
        // </summary>
        public JimonDensity() : base()
        {
        }

        // <summary>
        // Create a deep copy of this object
        // </summary>
        public JimonDensity Clone()
        {
            JimonDensity clone = new JimonDensity();
            // Strings are immutable, so sharing the reference is enough for a deep copy.
            clone.Value = m_Value;
            return clone;
        }

        // <summary>
        // Equals method
        // </summary>
        public bool Equals(JimonDensity obj)
        {
            if (null != obj)
            {
                if (null == m_Value && null != obj.Value || null != m_Value && null == obj.Value)
                {
                    return false;
                }
                // Case-sensitive ordinal comparison of the two values.
                if (null != m_Value && null != obj.Value && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                return true;
            }
            return (false);
        }

        // <summary>
        // Access methods for Value
        // </summary>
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

    }
}
