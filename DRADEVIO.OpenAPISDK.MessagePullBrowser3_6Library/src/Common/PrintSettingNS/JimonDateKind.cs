/*
 * Represents a date-stamp format setting as a string value plus an optional
 * JimonDateKindSelectionItem child. Clone copies the value and deep-copies the child through its
 * own Clone. Equals checks the value and then the child and stops at the first difference,
 * matching null only with null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// Format of Date stamp
    /// </summary>
    public class JimonDateKind
    {
        #region Private Fields

        /// <summary>
        /// Value starts null; the child is set null by the constructor and changes only through its
        /// property, which stores the given reference as is.
        /// </summary>
        private string m_Value;
        private JimonDateKindSelectionItem m_JimonDateKindSelectionItem;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// JimonDateKind constructor
        /// </summary>
        public JimonDateKind()
        {
            m_JimonDateKindSelectionItem = null;

        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the JimonDateKind instance</returns>
        public JimonDateKind Clone()
        {
            JimonDateKind jimonDateKind = new JimonDateKind();

            // Strings are immutable, so the reference copy is already independent.
            jimonDateKind.Value = m_Value;
            if (m_JimonDateKindSelectionItem != null)
            {
                // Cloning the child rather than sharing it keeps edits to the copy's selection
                // item from reaching this instance.
                jimonDateKind.JimonDateKindSelectionItem = m_JimonDateKindSelectionItem.Clone();
            }
            return jimonDateKind;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(JimonDateKind obj)
        {
            if (obj != null)
            {
                // A null on one side only is a mismatch; both null moves on to the child check.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    // Ordinal, case-sensitive string comparison.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_JimonDateKindSelectionItem == null && obj.JimonDateKindSelectionItem != null) || (m_JimonDateKindSelectionItem != null && obj.JimonDateKindSelectionItem == null))
                {
                    return false;
                }
                if (m_JimonDateKindSelectionItem != null && obj.JimonDateKindSelectionItem != null)
                {
                    // With both children present, the child's own Equals decides the result.
                    if (!obj.JimonDateKindSelectionItem.Equals(m_JimonDateKindSelectionItem))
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
        /// JimonDateKindSelectionItem property
        /// </summary>
        public JimonDateKindSelectionItem JimonDateKindSelectionItem
        {
            get { return m_JimonDateKindSelectionItem; }
            set { m_JimonDateKindSelectionItem = value; }
        }
        #endregion
    }
}
