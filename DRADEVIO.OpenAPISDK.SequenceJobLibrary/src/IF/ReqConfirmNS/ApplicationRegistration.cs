/*
 * Carries a single string number identifying an application registration for a confirm request.
 * Clone copies it into a new instance. Equals treats two nulls as equal and a null against a value
 * as unequal, and otherwise compares the text exactly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS
{
    /// <summary>
    /// ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        private String m_No = default;

        #region ApplicationRegistration

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration()
        {
        }

        #endregion

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ApplicationRegistration</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration clone = new ApplicationRegistration();
            clone.No = this.m_No;
            return clone;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ApplicationRegistration</param>
        /// <returns>Ref:True Noref:False</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // Checked first so the Equals call below never runs on a null; for example, null
                // against "1" returns false here.
                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                if ((this.m_No != null && obj.No != null) && (!obj.No.Equals(this.m_No)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                // A null argument returns false.
                return false;
            }
        }

        #region ApplicationRegistration Property

        /// <summary>
        /// String
        /// </summary>
        public String No
        {
            get
            {
                return this.m_No;
            }
            // Accepts null, which then equals only another null No.
            set
            {
                this.m_No = value;
            }
        }
        #endregion
    }
}
