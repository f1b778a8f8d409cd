/*
 * A CopyGuard holding only a Value string, with no selection item, offering Clone and an Equals
 * that is aware of nulls.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    public class CopyGuard
    {
        private string m_Value;

        public CopyGuard()
        {
        }

        public CopyGuard Clone()
        {
            CopyGuard ret = new CopyGuard();

            ret.Value = this.m_Value;

            return ret;
        }
        /// <summary>
        /// Returns false for a null argument or when only one Value is null; otherwise an ordinal
        /// string comparison decides, and two nulls are equal.
        /// </summary>
        public bool Equals(CopyGuard obj)
        {
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null ||
                     this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (this.m_Value != null && obj.Value != null &&
                     obj.Value.Equals(this.m_Value) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
    }
}
