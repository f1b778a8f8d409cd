/*
 * Holds one ID string. Clone copies it, and Equals is true only when both IDs are null or both
 * hold the same characters.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS
{
    #region ClassDefinition
    public class Source
    {
        #region Declaration

        private string m_ID;
        #endregion

        #region Constructer
        public Source()
        {
        }
        #endregion

        #region Method
        /// <summary>
        /// Clone the member function.
        /// </summary>
        /// <returns>Cloned class.</returns>
        public Source Clone()
        {
            Source o = new Source();
            o.ID = m_ID;
            return o;
        }        

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
        public bool Equals(Source obj)
        {
            if(null != obj)
            {
                // A null on one side only is a mismatch, and a null argument returns false.
                if (null == m_ID && null != obj.ID || null != m_ID && null == obj.ID)
                {
                    return false;
                }
                // The comparison is ordinal and case-sensitive, with no trimming, so "a1" and "A1"
                // differ.
                if (null != m_ID && null != obj.ID && !(obj.ID.Equals(m_ID)))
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
        /// ID Property
        /// </summary>
        public string ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        #endregion
    }
    #endregion


}
