/*
 * Keeps two strings, Booklet and Other, with a member-wise Clone and a pairwise Equals. In Equals,
 * two nulls match and a null against any string does not.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS
{
    #region ClassDefinition
    public class Fold
    {
        #region Declaration

        private string m_Booklet;
        private string m_Other;
        #endregion

        #region Constructer
        public Fold()
		{
		}
        #endregion

        #region Method
        /// <summary>
        /// Clone the member function.
        /// </summary>
        /// <returns>Cloned class.</returns>
        public Fold Clone()
		{
			// Copying the string references is enough for an independent copy, because strings
			// cannot be changed in place.
			Fold o = new Fold();
			o.Booklet = m_Booklet;
			o.Other = m_Other;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
        public bool Equals(Fold obj)
		{
			// A null argument gives false. Booklet is checked before Other, and both are compared
			// ordinally and case-sensitively, so "Yes" and "yes" differ.
			if(null != obj)
			{
				if(null == m_Booklet && null != obj.Booklet || null != m_Booklet && null == obj.Booklet)
				{
					return false;
				}
				if(null != m_Booklet && null != obj.Booklet && !(obj.Booklet.Equals(m_Booklet)))
				{
					return false;
				}
				if(null == m_Other && null != obj.Other || null != m_Other && null == obj.Other)
				{
					return false;
				}
				if(null != m_Other && null != obj.Other && !(obj.Other.Equals(m_Other)))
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
        /// Booklet Property
        /// </summary>
        public string Booklet
        {
            set { m_Booklet = value; }
            get { return m_Booklet; }
        }
        /// <summary>
        /// Other Property
        /// </summary>
        public string Other
        {
            set { m_Other = value; }
            get { return m_Other; }
        }
        #endregion
    }
    #endregion
}
