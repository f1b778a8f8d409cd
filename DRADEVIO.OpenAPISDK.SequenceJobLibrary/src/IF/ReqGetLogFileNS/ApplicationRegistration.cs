/*
 * Holds an application registration's ID and No strings, with a field-copying Clone and a
 * null-aware Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS
{
	/// <summary>
	/// ApplicationRegistrationオブジェクトクラス
	/// </summary>
	public class ApplicationRegistration
	{
		private String m_ID;
		private String m_No;

		public ApplicationRegistration()
		{
		}

		public ApplicationRegistration Clone()
		{
			ApplicationRegistration work = new ApplicationRegistration();

            // Plain copies of the strings are enough because strings cannot be changed in place.
            work.ID = this.m_ID;
			work.No = this.m_No;
			return work;
		}

		public bool Equals(ApplicationRegistration obj)
		{
			// A null argument is unequal. ID and then No must each be both null or equal by
			// ordinal, case-sensitive string comparison.
			if(obj != null)
			{
            if(m_ID == null     && obj.ID != null ||
               m_ID != null     && obj.ID == null) {return false;}
            if(m_ID != null     && obj.ID != null && !obj.ID.Equals(m_ID)) {return false;}
            if(m_No == null     && obj.No != null ||
               m_No != null     && obj.No == null) {return false;}
            if(m_No != null     && obj.No != null && !obj.No.Equals(m_No)) {return false;}
            return true;
         }
         // Reached only for a null argument.
         return false;
		}

		/// <summary>
        /// ID
		/// </summary>				
		public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

		/// <summary>
        /// No
		/// </summary>				
		public String No
        {
            get { return m_No; }
            set { m_No = value; }
        }
	}
}
