using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// This represents the entity for PUNCH.
    /// </summary>
    public class Punch
    {

        #region private member variables

        private string m_Value;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public Punch()
        {
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned Punch object.</returns>
        public Punch Clone()
        {
            // Value is a string, so sharing the reference is enough for a deep copy.
            Punch o = new Punch();
            o.Value = m_Value;
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(Punch obj)
        {
            // This is an overload of Equals, not an override, so it has no effect on hashing or
            // object.Equals.
            if (obj != null)
            {
                // Null matches only null. An empty string counts as a set value.
                if ((null == m_Value && null != obj.Value) || (null != m_Value && null == obj.Value)) return false;
                // Values are compared ordinally and case-sensitively.
                if ((null != m_Value && null != obj.Value) && (!obj.Value.Equals(m_Value))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties

        /// <summary>
        /// Property <see cref="Value"/>
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion

    }

}
