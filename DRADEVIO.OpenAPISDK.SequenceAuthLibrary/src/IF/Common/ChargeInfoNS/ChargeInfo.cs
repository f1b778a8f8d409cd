using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ChargeInfoNS
{
    /// <summary>
    /// Count and Charge are kept as strings, so "1" and "01" are unequal and no numeric check is
    /// made.
    /// </summary>
    public class ChargeInfo
    {
        private string m_Count;

        private string m_Charge;

        /// <summary>
        /// Constructor
        /// </summary>
        public ChargeInfo()
        {
        }

        /// <summary>
        /// Duplication of itself returns a new object.
        /// </summary>
        /// <returns>Duplicate object of itself.</returns>
        public ChargeInfo Clone()
        {
            // Both fields are strings, so a copy that shares the references is still independent
            // of the source.
            ChargeInfo tmp = new ChargeInfo();

            tmp.Count = this.m_Count;
            tmp.Charge = this.m_Charge;

            return tmp;
        }

        /// <summary>
        /// Comparison with the object specified by argument.
        /// </summary>
        /// <param name="obj">object to be compared</param>
        /// <returns>Returns true if equal, other returns false.</returns>
        public bool Equals(ChargeInfo obj)
        {
            if (obj != null)
            {
                // compare for Count
                if (this.m_Count == null && obj.Count != null || this.m_Count != null && obj.Count == null)
                {
                    return false;
                }
                else if (this.m_Count != null && obj.Count != null && !obj.Count.Equals(this.m_Count))
                {
                    return false;
                }

                // compare for Charge
                if (this.m_Charge == null && obj.Charge != null || this.m_Charge != null && obj.Charge == null)
                {
                    return false;
                }
                else if (this.m_Charge != null && obj.Charge != null && !obj.Charge.Equals(this.m_Charge))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        public string Count
        {
            get
            {
                return m_Count;
            }

            set
            {
                m_Count = value;
            }
        }

        public string Charge
        {
            get
            {
                return m_Charge;
            }

            set
            {
                m_Charge = value;
            }
        }
    }
}
