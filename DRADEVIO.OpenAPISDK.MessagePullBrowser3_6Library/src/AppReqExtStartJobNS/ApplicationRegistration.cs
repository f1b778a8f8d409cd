/*
 * Holds an application registration as two optional strings, ID and No, with a copy method and a
 * null-aware comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    public class ApplicationRegistration
    {
        private string m_ID;
        private string m_No;
        public ApplicationRegistration()
        {
        }
        /// <summary>
        /// The copy shares both strings, which gives a full copy because strings cannot be changed
        /// in place.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration retobj = new ApplicationRegistration();
            retobj.ID = this.m_ID;
            retobj.No = this.m_No;
            return retobj;
        }
        /// <summary>
        /// Returns false for a null argument or when ID or No differs. A field that is null on both
        /// sides counts as equal, and non-null values are compared ordinally, so "01" and "1"
        /// differ.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null)) { return false; }
                if (this.m_ID != null && obj.ID != null && obj.ID.Equals(this.m_ID) == false) { return false; }
                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null)) { return false; }
                if (this.m_No != null && obj.No != null && obj.No.Equals(this.m_No) == false) { return false; }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// ID要素
        /// </summary>
        public string ID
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
        /// No要素
        /// </summary>
        public string No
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
    }
}
