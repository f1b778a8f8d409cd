using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// Message body that carries one fault result; the lowercase name is kept as written.
    /// </summary>
    public class detail
    {
        private FaultResult m_Result;

        /// <summary>
        /// Constructor
        /// </summary>
        public detail()
        {
            m_Result = null;
        }

        /// <summary>
        /// Duplication of itself returns a new object.
        /// </summary>
        /// <returns>Duplicate object of itself.</returns>
        public detail Clone()
        {
            // Deep copy, so a null Result stays null in the copy and a set one is cloned rather
            // than shared.
            detail tmp = new detail();

            if (this.m_Result != null)
            {
                tmp.Result = this.m_Result.Clone();
            }

            return tmp;
        }

        /// <summary>
        /// Comparison with the object specified by argument.
        /// </summary>
        /// <param name="obj">object to be compared</param>
        /// <returns>Returns true if equal, other returns false.</returns>
        public bool Equals(detail obj)
        {
            if (obj != null)
            {
                // compare for Result
                if (this.m_Result == null && obj.Result != null || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        public FaultResult Result
        {
            get
            {
                return m_Result;
            }

            set
            {
                m_Result = value;
            }
        }
    }
}
