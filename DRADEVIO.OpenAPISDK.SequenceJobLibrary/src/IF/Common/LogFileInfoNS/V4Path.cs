/*
 * Holds one address string and gives it value semantics: Clone copies the string into a new
 * instance, and Equals treats two nulls as equal, null against non-null as different, and
 * otherwise compares the strings with ordinal string equality.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.LogFileInfoNS
{
    public class V4Path
    {
        private string m_V4Address;

        #region method
        /// <summary>
        /// Clone this instance
        /// </summary>
        /// <returns>Cloned instance</returns>
        public V4Path Clone()
        {
            V4Path target = new V4Path();

            target.V4Address = this.m_V4Address;

            return target;
        }

        /// <summary>
        /// A null argument returns false; for example, two instances whose addresses are both null
        /// compare equal.
        /// </summary>
        public bool Equals(V4Path obj)
        {
            if (null != obj)
            {
                if (null == this.m_V4Address && null != obj.V4Address || null != this.m_V4Address && null == obj.V4Address) { return false; }
                if (null != this.m_V4Address && null != obj.V4Address) { if (!obj.V4Address.Equals(this.m_V4Address)) { return false; } }

                return true;
            }

            return false;
        }
        #endregion

        #region property
        public string V4Address
        {
            get { return m_V4Address; }
            set { m_V4Address = value; }
        }
        #endregion

    }
}
