/*
 * Holds one ID string, which Clone copies and Equals compares by value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtSetPrintLimitationNS
{
    public class Session
    {
        private string m_ID;

        public Session()
        {
        }

        public Session Clone()
        {
            Session ret = new Session();

            ret.ID = this.m_ID;

            return ret;
        }
        /// <summary>
        /// False for a null argument; IDs match when both are null or when they are equal as
        /// ordinal strings. Being an overload, it does not change how == compares two Session
        /// references.
        /// </summary>
        public bool Equals(Session obj)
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

                return true;
            }
            return false;
        }

        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
    }
}
