/*
 * Wraps one Value string, null until set, with a Clone that copies it and an Equals that compares
 * it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    public class PageType
    {
        private string m_Value;

        public PageType()
        {
        }

        public PageType Clone()
        {
            PageType ret = new PageType();

            ret.Value = this.m_Value;

            return ret;
        }
        /// <summary>
        /// False for a null argument and true for two null Values; otherwise the comparison is
        /// ordinal and case-sensitive, so "A4" and "a4" differ.
        /// </summary>
        public bool Equals(PageType obj)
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
