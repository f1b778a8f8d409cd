/*
 * Holds a user as two optional strings, ID and Name, with a copy method and a null-aware
 * comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    public class User
    {
        private string m_ID;
        private string m_Name;
        public User()
        {
        }
        /// <summary>
        /// The copy shares both strings, which gives an independent copy because strings are
        /// immutable.
        /// </summary>
        public User Clone()
        {
            User retobj = new User();
            retobj.ID = this.m_ID;
            retobj.Name = this.m_Name;
            return retobj;
        }
        /// <summary>
        /// ID is checked before Name, and the first difference returns false. A null argument
        /// returns false, fields null on both sides match, and set fields compare ordinally, so
        /// Names "abc" and "ABC" make two users unequal.
        /// </summary>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null)) { return false; }
                if (this.m_ID != null && obj.ID != null && obj.ID.Equals(this.m_ID) == false) { return false; }
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null)) { return false; }
                if (this.m_Name != null && obj.Name != null && obj.Name.Equals(this.m_Name) == false) { return false; }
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
        /// Name要素
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;

            }
        }
    }
}
