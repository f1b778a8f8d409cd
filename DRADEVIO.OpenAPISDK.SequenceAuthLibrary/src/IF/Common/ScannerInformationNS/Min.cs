/*
 * Holds an X and a Y string with a member-wise Clone and a pairwise Equals, in which two nulls
 * match and a null against a string does not.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScannerInformationNS
{
    #region ClassDefinition
    public class Min
    {
        #region Declaration

        private string m_X;
        private string m_Y;
        #endregion

        #region Constructer
        public Min()
		{
		}
        #endregion

        #region Method
        /// <summary>
        /// Clone the member function.
        /// </summary>
        /// <returns>Cloned class.</returns>
        public Min Clone()
		{
			Min o = new Min();
			// Copying the string references gives an independent copy, because strings are
			// immutable.
			o.X = m_X;
			o.Y = m_Y;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
        public bool Equals(Min obj)
		{
			if(null != obj)
			{
				// Values compare as text, ordinally and case-sensitively, so "5" and "5.0" are
				// unequal. X is checked before Y.
				if(null == m_X && null != obj.X || null != m_X && null == obj.X)
				{
					return false;
				}
				if(null != m_X && null != obj.X && !(obj.X.Equals(m_X)))
				{
					return false;
				}
				if(null == m_Y && null != obj.Y || null != m_Y && null == obj.Y)
				{
					return false;
				}
				if(null != m_Y && null != obj.Y && !(obj.Y.Equals(m_Y)))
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
        /// X Property
        /// </summary>
        public string X
        {
            set { m_X = value; }
            get { return m_X; }
        }
        /// <summary>
        /// Y Property
        /// </summary>
        public string Y
        {
            set { m_Y = value; }
            get { return m_Y; }
        }
        #endregion
    }
    #endregion
}
