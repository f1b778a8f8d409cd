/*
 * Holds two strings, Value and Protect, and an optional OutputStyleSelectionItem, with copying and
 * comparison over all three. Clone copies the strings and gives the copy its own Clone of the
 * selection item when one is set. Equals compares Value, then Protect, then the selection item,
 * returning false at the first difference and treating a pair of nulls in any field as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class OutputStyle
    {
        private string m_Value;
        private string m_Protect;
        private OutputStyleSelectionItem m_OutputStyleSelectionItem;

        public OutputStyle()
        {
            // Only the selection item is set explicitly; both strings start as null by default.
            m_OutputStyleSelectionItem = null;
        }

        public OutputStyle Clone()
        {
            OutputStyle ret = new OutputStyle();
            ret.Value = m_Value;
            // Protect is copied like Value; it is a plain string that this class never interprets.
            ret.Protect = m_Protect;
            if (m_OutputStyleSelectionItem != null)
            {
                ret.OutputStyleSelectionItem = m_OutputStyleSelectionItem.Clone();
            }
            return ret;
        }

        public bool Equals(OutputStyle obj)
        {
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null ||
                    m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                // Protect must match too: two styles with the same Value but different Protect
                // strings are unequal.
                if (m_Protect == null && obj.Protect != null ||
                    m_Protect != null && obj.Protect == null)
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
                if (m_OutputStyleSelectionItem == null && obj.OutputStyleSelectionItem != null ||
                    m_OutputStyleSelectionItem != null && obj.OutputStyleSelectionItem == null)
                {
                    return false;
                }
                if (m_OutputStyleSelectionItem != null && obj.OutputStyleSelectionItem != null)
                {
                    // The nested Equals decides once both sides have a selection item.
                    if (!obj.OutputStyleSelectionItem.Equals(m_OutputStyleSelectionItem))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// OutputStyleSelectionItem
        /// </summary>
        public OutputStyleSelectionItem OutputStyleSelectionItem
        {
            get { return m_OutputStyleSelectionItem; }
            // Stored by reference; use Clone when an independent copy is needed.
            set { m_OutputStyleSelectionItem = value; }
        }
    }
}
