using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// This represents the entity for SCREEN.
    /// </summary>
    public class Screen
    {

        #region private member variables

        private string m_Type;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public Screen()
        {
        }

        #endregion Constructor

        #region Utility methods

        /// <summary>
        /// Deep clone.
        /// </summary>
        /// <returns>Cloned Screen object.</returns>
        public Screen Clone()
        {
            // Type is a string, so the reference copy is a complete copy.
            Screen o = new Screen();
            o.Type = m_Type;
            return o;
        }
        /// <summary>
        /// Override the Equals method.
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Result.</returns>
        public bool Equals(Screen obj)
        {
            // This is an overload of Equals, not an override of object.Equals.
            if (obj != null)
            {
                // A null Type matches only a null Type. An empty string is a distinct value.
                if ((null == m_Type && null != obj.Type) || (null != m_Type && null == obj.Type)) return false;
                // The comparison is ordinal and case-sensitive.
                if ((null != m_Type && null != obj.Type) && (!obj.Type.Equals(m_Type))) return false;
                return true;
            }

            return false;
        }

        #endregion Utility methods

        #region properties


        /// <summary>
        /// Property <see cref="Type"/>
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        #endregion

    }

}
