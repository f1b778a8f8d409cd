/*
 * Describes a print colour setting made of a string value, a string Protect field and an optional
 * ColorSelectionItem child. Clone copies the two strings and makes a separate copy of the child
 * through its own Clone. Equals compares Value, then Protect, then the child, stopping at the
 * first difference. A null field equals only another null field, so a setting whose child was
 * never assigned differs from one holding any child.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
		/// Print colour
		/// </summary>
		public class Color
    {
        #region Private Fields

        /// <summary>
        /// Value and Protect start null; the child is set null in the constructor and only changes
        /// through the ColorSelectionItem property, which stores the caller's reference without
        /// copying.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        private ColorSelectionItem m_ColorSelectionItem;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// Color constructor
        /// </summary>
        public Color()
        {
            m_ColorSelectionItem = null;

        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the Color instance</returns>
        public Color Clone()
        {
            Color color = new Color();

            // Strings are immutable, so copying the references is enough.
            color.Value = m_Value;
            color.Protect = m_Protect;
            if (m_ColorSelectionItem != null)
            {
                // Cloning the child keeps the copy from sharing it, so later edits to one colour's
                // selection item do not reach the other.
                color.ColorSelectionItem = m_ColorSelectionItem.Clone();
            }
            return color;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Color obj)
        {
            if (obj != null)
            {
                // A null on one side only fails; both null passes on to the next field.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    // Strings compare ordinally and case-sensitively.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_ColorSelectionItem == null && obj.ColorSelectionItem != null) || (m_ColorSelectionItem != null && obj.ColorSelectionItem == null))
                {
                    return false;
                }
                if (m_ColorSelectionItem != null && obj.ColorSelectionItem != null)
                {
                    // Once both children are present, the child's own Equals decides, so its rules
                    // set how deep the comparison goes.
                    if (!obj.ColorSelectionItem.Equals(m_ColorSelectionItem))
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
        /// <summary>
        /// Protect property
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
        /// <summary>
        /// ColorSelectionItem property
        /// </summary>
        public ColorSelectionItem ColorSelectionItem
        {
            get { return m_ColorSelectionItem; }
            set { m_ColorSelectionItem = value; }
        }
        #endregion
    }
}
