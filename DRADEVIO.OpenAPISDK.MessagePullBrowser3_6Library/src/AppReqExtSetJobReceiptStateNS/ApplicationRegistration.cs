/*
 * Holds an ID and a No string as a plain data object, with Clone for copying and a field-by-field
 * Equals for comparing values; both fields start null and may stay null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS
{
    public class ApplicationRegistration
    {
        private string m_ID;
        private string m_No;

        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Copies both strings by reference, which is harmless because strings are immutable, so
        /// later edits to the copy's properties do not reach the original.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration ret = new ApplicationRegistration();

            ret.ID = this.m_ID;
            ret.No = this.m_No;

            return ret;
        }
        /// <summary>
        /// This is an overload taking this type, not an override of Object.Equals, so == and
        /// hash-based collections still compare references. A null argument gives false, two null
        /// fields count as equal, and set strings compare ordinally with case, ID before No.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if (this.m_ID == null && obj.ID != null ||
                     this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null &&
                     obj.ID.Equals(this.m_ID) == false)
                {
                    return false;
                }

                if (this.m_No == null && obj.No != null ||
                     this.m_No != null && obj.No == null)
                {
                    return false;
                }
                if (this.m_No != null && obj.No != null &&
                     obj.No.Equals(this.m_No) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        public string No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }
    }
}
