/*
 * Stores two strings, No and ShortCutIcon, and supports copying and value comparison. Clone copies
 * both references, and Equals checks No and then ShortCutIcon, returning false at the first
 * difference.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    #region ClassDefinition
    public class CopyProgramMemory
    {
        #region Declaration

        private string m_No;
        private string m_ShortCutIcon;
        #endregion

        #region Constructer
        public CopyProgramMemory()
		{
		}
        #endregion

        #region Method
        /// <summary>
        /// Clone the member function.
        /// </summary>
        /// <returns>Cloned class.</returns>
        public CopyProgramMemory Clone()
		{
			CopyProgramMemory o = new CopyProgramMemory();
			o.No = m_No;
			o.ShortCutIcon = m_ShortCutIcon;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
        public bool Equals(CopyProgramMemory obj)
		{
			// A null argument is unequal. Two nulls in a field match, but a null against any
			// string, including "", does not.
			if(null != obj)
			{
				if(null == m_No && null != obj.No || null != m_No && null == obj.No)
				{
					return false;
				}
				// No is compared as text, so "1" and "01" count as different entries.
				if(null != m_No && null != obj.No && !(obj.No.Equals(m_No)))
				{
					return false;
				}
				if(null == m_ShortCutIcon && null != obj.ShortCutIcon || null != m_ShortCutIcon && null == obj.ShortCutIcon)
				{
					return false;
				}
				if(null != m_ShortCutIcon && null != obj.ShortCutIcon && !(obj.ShortCutIcon.Equals(m_ShortCutIcon)))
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

        #region Property

        /// <summary>
        /// No Property
        /// </summary>
        public string No
        {
            set { m_No = value; }
            get { return m_No; }
        }
        /// <summary>
        /// ShortCutIcon Property
        /// </summary>
        public string ShortCutIcon
        {
            set { m_ShortCutIcon = value; }
            get { return m_ShortCutIcon; }
        }
        #endregion
    }
    #endregion
}
