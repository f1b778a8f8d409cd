using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS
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
			// This ApplicationRegistration carries ID and No. The same-named class in the
			// print-limitation and start-job namespaces holds only Node, so the two are not
			// interchangeable.
			ApplicationRegistration cloneObj = new ApplicationRegistration();
			cloneObj.ID = m_ID;
			cloneObj.No = m_No;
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

			// Null on both sides matches, but null against a value does not. The string comparison
			// is ordinal and case-sensitive.
			if(m_ID == null && obj.ID != null) return false;
			if(m_ID != null && obj.ID == null) return false;
			if(m_ID != null && obj.ID != null)
			{
				if(!obj.ID.Equals(m_ID)) return false;
			}

			if(m_No == null && obj.No != null) return false;
			if(m_No != null && obj.No == null) return false;
			if(m_No != null && obj.No != null)
			{
				if(!obj.No.Equals(m_No)) return false;
			}

            return true;
		}

        /// <summary>	
        /// application registration ID
        /// </summary>
		/// <remarks>
        /// (Required element)
		/// (Attribute)
        /// Relational ApplicationRegistration is the parent element of this element<br />
        ///
        /// Letters "0 to 9" numerical digit is up to 10 characters<br />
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
        /// Application number
        /// </summary>
		/// <remarks>
        /// (Required element)
		/// (Attribute)
        /// Relational ApplicationRegistration is the parent element of this element<br />
        ///
        /// It is an alphanumeric digit of 20 characters<br />
        /// UTF8
        ///
        /// </remarks>
		private string m_No;
		public string No
		{
			set{ m_No = value; }
			get{ return m_No; }
		}

	}

    /// <summary>
    /// Input Job Hold information update specification
    /// </summary>
	public class ReqSetJobReceiptState : DataModelsBase
    {
        /// <summary>	
        /// Constructor
        /// </summary>
        public ReqSetJobReceiptState()
		{
			// Both children start null. Clone and Equals treat a missing child as a state of its
			// own rather than as an error.
			m_Session = null;
			m_ApplicationRegistration = null;
		}

        /// <summary>	
        /// Convert this instance of XML string
        /// </summary>
        /// <returns>This instance of XML string</returns>
		new public string XmlSerialize()
		{
			// Because of new, this hides the base member only for callers whose static type is
			// ReqSetJobReceiptState. Calls through a DataModelsBase reference run the base
			// version, which this method simply forwards to.
			return base.XmlSerialize();
		}

        /// <summary>	
        /// Convert XML strings to instances of this class
        /// </summary>
        /// <param name="s">XML string</param>
        /// <returns>Instance of this class</returns>
        new public ReqSetJobReceiptState XmlDeserialize(string s)
		{
			// The base result is cast to this type, and any other type makes the cast throw
			// InvalidCastException. An instance is needed just to call this method.
			return (ReqSetJobReceiptState)base.XmlDeserialize(s);
		}

        /// <summary>	
        /// Generate a copy of this instance
        /// </summary>
        /// <returns>Copy of this instance</returns>
		public ReqSetJobReceiptState Clone()
		{
			// Session and ApplicationRegistration are cloned rather than shared, so changing
			// either in the copy leaves this instance alone. A null child stays null in the copy.
			ReqSetJobReceiptState cloneObj = new ReqSetJobReceiptState();

			if(m_Session != null)
			{
				cloneObj.Session = m_Session.Clone();
			}

			if(m_ApplicationRegistration != null)
			{
				cloneObj.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}

			cloneObj.StartKeyState = m_StartKeyState;

			return cloneObj;
		}

        /// <summary>	
        /// Argument instance = this instance, determine if the value of each element equals
        /// </summary>
		/// <param name="obj">Comparison target this instance</param>
		/// <returns>Determine results</returns>
        ///		true: Equal
        ///		false: Not equal
		public bool Equals(ReqSetJobReceiptState obj)
		{
			if(obj == null) return false;

			// Fields are compared in order, and the first difference returns false. An absent
			// child must be absent on both sides to match.
			if(m_Session == null && obj.Session != null) return false;
			if(m_Session != null && obj.Session == null) return false;
			if(m_Session != null && obj.Session != null)
			{
				if(!obj.Session.Equals(m_Session)) return false;
			}

			if(m_ApplicationRegistration == null && obj.ApplicationRegistration != null) return false;
			if(m_ApplicationRegistration != null && obj.ApplicationRegistration == null) return false;
			if(m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
			{
				if(!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) return false;
			}

			if(m_StartKeyState == null && obj.StartKeyState != null) return false;
			if(m_StartKeyState != null && obj.StartKeyState == null) return false;
			if(m_StartKeyState != null && obj.StartKeyState != null)
			{
				// StartKeyState is compared as ordinal text, so "1" and "01" are not equal.
				if(!obj.StartKeyState.Equals(m_StartKeyState)) return false;
			}

            return true;
		}

        /// <summary>	
        /// Session information
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "ReqSetJobReceiptState" is the parent element of this element<br />
        ///
        /// </remarks>
		private Session m_Session;
		public Session Session
		{
			set{ m_Session = value; }
			get{ return m_Session; }
		}

        /// <summary>	
        /// application registered information
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "ReqSetJobReceiptState" is the parent element of this element<br />
        ///
        /// </remarks>
		private ApplicationRegistration m_ApplicationRegistration;
		public ApplicationRegistration ApplicationRegistration
		{
			set{ m_ApplicationRegistration = value; }
			get{ return m_ApplicationRegistration; }
		}

        /// <summary>	
        /// On / off setting
        /// </summary>
		/// <remarks>
        /// (Required element)
        /// Relation "ReqSetJobReceiptState" is the parent element of this element<br />
        ///
        /// "0: Off" or "1: On" only<br />
        ///
        /// </remarks>
		private string m_StartKeyState;
		public string StartKeyState
		{
			set{ m_StartKeyState = value; }
			get{ return m_StartKeyState; }
		}

	}
}
