/*
 * Holds one optional string value for the stamp character code, with a copy method and a value
 * comparison. Two instances are equal when both values are null or both hold the same characters.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
		/// Character code of stamp text. This setting apply only to multi-byte font.
		/// </summary>
		public class JimonLangcode
    {
        #region Private Fields

        /// <summary>
        /// Null until Value is set; Equals distinguishes null from every string.
        /// </summary>
        private string m_Value;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// JimonLangcode constructor
        /// </summary>
        public JimonLangcode()
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the JimonLangcode instance</returns>
        public JimonLangcode Clone()
        {
            JimonLangcode jimonLangcode = new JimonLangcode();

            // Copying the reference gives an independent object because strings are immutable.
            jimonLangcode.Value = m_Value;
            return jimonLangcode;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(JimonLangcode obj)
        {
            if (obj != null)
            {
                // A null on only one side returns false; for example null against a set value
                // fails, while null against null reaches true.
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
