/*
 * Holds one optional string giving the date stamp position, with a copy method and a value
 * comparison that matches null only with null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
		/// Date stamp position
		/// </summary>
		public class DatePosition
    {
        #region Private Fields

        /// <summary>
        /// Null until Value is set; any string is accepted without checking.
        /// </summary>
        private string m_Value ;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// DatePosition constructor
        /// </summary>
        public DatePosition()
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the DatePosition instance</returns>
        public DatePosition Clone()
        {
            DatePosition datePosition = new DatePosition();

            // A reference copy is enough because strings are immutable.
            datePosition.Value = m_Value;
            return datePosition;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DatePosition obj)
        {
            if (obj != null)
            {
                // Exactly one null side fails; for example null against a set position returns
                // false.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    // Ordinal, case-sensitive comparison of the two strings.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // A null argument is never equal to an instance.
                return false;
            }
        }
        #endregion

        #region Property

        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
    }
}
