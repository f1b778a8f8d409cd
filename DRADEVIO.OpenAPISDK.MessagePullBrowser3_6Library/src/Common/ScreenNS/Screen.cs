/*
 * Holds an ID and a Type string for a screen; Clone copies both and Equals compares both by value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScreenNS
{
    public class Screen
    {
        private string m_ID;
        private string m_Type;

        public Screen()
        {
        }

        public Screen Clone()
        {
            Screen ret = new Screen();

            ret.ID = this.m_ID;
            ret.Type = this.m_Type;

            return ret;
        }
        /// <summary>
        /// Checks ID before Type and returns false at the first mismatch. Null counts as equal only
        /// to null, and a null argument gives false; as an overload, it leaves == comparing
        /// references.
        /// </summary>
        public bool Equals(Screen obj)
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

                if (this.m_Type == null && obj.Type != null ||
                     this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (this.m_Type != null && obj.Type != null &&
                     obj.Type.Equals(this.m_Type) == false)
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
        public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }
    }
}
