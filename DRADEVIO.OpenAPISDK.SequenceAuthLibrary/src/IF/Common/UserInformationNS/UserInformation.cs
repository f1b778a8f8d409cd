/*
 * Combines an Email object and a HomeDirectories object, both null at first, and deep-copies and
 * compares them by passing each non-null child to its own Clone or Equals. A null child stays null
 * in the copy and matches only a null child in Equals.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS
{
	#region ClassDefinition
	public class UserInformation
	{
		#region Constructor
		public UserInformation()
		{
			m_Email = null;
			m_HomeDirectories = null;
		}
		#endregion

		#region Method
		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public UserInformation Clone()
		{
			UserInformation o = new UserInformation();

			if(null != m_Email)
			{
				o.Email = m_Email.Clone();
			}
			if(null != m_HomeDirectories)
			{
				o.HomeDirectories = m_HomeDirectories.Clone();
			}

			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
		public bool Equals(UserInformation obj)
		{
			// A null argument gives false. Email is compared before HomeDirectories, and the first
			// mismatch ends the check.
			if(null != obj)
			{
				if(null == m_Email && null != obj.Email || null != m_Email && null == obj.Email)
				{
					return false;
				}
				if(null != m_Email && null != obj.Email && !(obj.Email.Equals(m_Email)))
				{
					return false;
				}
				if(null == m_HomeDirectories && null != obj.HomeDirectories || null != m_HomeDirectories && null == obj.HomeDirectories)
				{
					return false;
				}
				if(null != m_HomeDirectories && null != obj.HomeDirectories && !(obj.HomeDirectories.Equals(m_HomeDirectories)))
				{
					return false;
				}

				return true;
			}
			else
			{
				return false;
			}
		}
 
		#endregion

		#region Properties
        private Email m_Email;
        public Email Email
        {
            get { return m_Email; }
            // The setter keeps the caller's instance, so later changes to that object show through
            // this one until Clone is used.
            set { m_Email = value; }
        }
        private HomeDirectories m_HomeDirectories;
        public HomeDirectories HomeDirectories
        {
            get { return m_HomeDirectories; }
            set { m_HomeDirectories = value; }
        }
		#endregion

	}
	#endregion

}
