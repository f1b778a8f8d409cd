/*
 * Identifies an application registration for a log-file creation request by an ID and a number,
 * both strings. Clone copies both into a new instance, and Equals compares ID and then No with the
 * same null rules. This registration type differs from the confirm request's by the extra ID.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS
{
    /// <summary>
    /// ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        private String m_ID = default;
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
            // Strings are immutable, so the clone shares the values without later changes on one
            // side reaching the other.
            ApplicationRegistration clone = new ApplicationRegistration();
            clone.ID = this.m_ID;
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
            // A null argument returns false. For each field, null on one side only returns false,
            // both null passes, and two values must match exactly.
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                // Example: ID "A" here against "a" in obj returns false, since String.Equals is
                // case-sensitive.
                if ((this.m_ID != null && obj.ID != null) && (!obj.ID.Equals(this.m_ID)))
                {
                    return false;
                }
                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                if ((this.m_No != null && obj.No != null) && (!obj.No.Equals(this.m_No)))
                {
                    return false;
                }
                // Reached only when both ID and No pass.
                return true;
            }
            else
            {
                return false;
            }
        }

        #region ApplicationRegistration Property

        /// <summary>
        /// String
        /// </summary>
        public String ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// String
        /// </summary>
        public String No
        {
            get
            {
                return this.m_No;
            }
            set
            {
                this.m_No = value;
            }
        }
        #endregion
    }
}
