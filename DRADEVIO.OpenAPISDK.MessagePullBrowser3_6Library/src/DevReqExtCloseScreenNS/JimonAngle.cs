/*
 * Stores one optional string for the stamp angle and offers a copy and a comparison that treats
 * null as equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
		/// Stamp angle
		/// </summary>
		public class JimonAngle
    {
        #region Private Fields

        /// <summary>
        /// Kept as text and never parsed here, so "90" and "090" compare as different values.
        /// </summary>
        private string m_Value ;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// JimonAngle constructor
        /// </summary>
        public JimonAngle()
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the JimonAngle instance</returns>
        public JimonAngle Clone()
        {
            JimonAngle jimonAngle = new JimonAngle();

            // Strings are immutable, so sharing the reference gives an independent copy.
            jimonAngle.Value = m_Value;
            return jimonAngle;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(JimonAngle obj)
        {
            if (obj != null)
            {
                // A value on only one side fails the match; two nulls reach true.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    // Ordinal comparison, sensitive to case.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // A null argument never matches.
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
