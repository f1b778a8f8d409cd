/*
 * Holds an ID string and a Name string, with a Clone that copies both and an Equals that compares
 * both.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtDeleteObjectNS
{
    public class User
    {
        private string m_ID;
        private string m_Name;

        //Constructor
        public User() {
        }

        //Clone
        public User Clone() {
            // The setters only assign, so the clone holds the same immutable strings and can be
            // changed independently afterwards.
            User ret = new User();
            ret.ID = this.m_ID;
            ret.Name = this.m_Name;
            return ret;
        }	//Clone
        
        //Equals
        public Boolean Equals(User obj) {
            // Returns false for a null argument. ID is checked before Name, and each passes only
            // when both sides are null or the strings are ordinally equal. Names that differ only
            // in case therefore make two users unequal.
            if (obj != null) {
                //ID
                if ((m_ID == null && obj.ID != null) ||
                    (m_ID != null && obj.ID == null)) {
                    return false;
                }
                if ((m_ID != null && obj.ID != null) &&
                    (!obj.ID.Equals(m_ID))) {
                    return false;
                }
                //Name
                if ((m_Name == null && obj.Name != null) ||
                    (m_Name != null && obj.Name == null)) {
                    return false;
                }
                if ((m_Name != null && obj.Name != null) &&
                    (!obj.Name.Equals(m_Name))) {
                    return false;
                }
                return true;
            }
            return false;
        }

#region Public Properties(1)
        public string ID {
            set { m_ID = value; }
            get { return m_ID; }
        }
        public string Name {
            set { m_Name = value; }
            get { return m_Name; }
        }
#endregion Public Properties

    }
}
