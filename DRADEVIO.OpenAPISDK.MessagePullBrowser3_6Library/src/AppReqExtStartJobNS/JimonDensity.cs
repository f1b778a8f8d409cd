/*
 * Wraps a single Value string, null until set, with a Clone that copies it and an Equals that
 * compares it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    public class JimonDensity
    {
        private string m_Value;

        public JimonDensity()
        {
        }

        public JimonDensity Clone()
        {
            JimonDensity ret = new JimonDensity();

            ret.Value = this.m_Value;

            return ret;
        }
        /// <summary>
        /// Returns false for a null argument, true when both Values are null or hold the same
        /// characters (ordinal, case-sensitive), and false otherwise; for example "1" against "1"
        /// is true, while null against "1" is false.
        /// </summary>
        public bool Equals(JimonDensity obj)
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
