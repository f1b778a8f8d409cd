/*
 * Combines a string value with an optional DateKindSelectionItem. Clone copies the string and,
 * when present, replaces the selection item with that item's own Clone, so the copy does not share
 * it; Equals compares the string ordinally and then defers to the selection item's Equals, with
 * null matching only null on each field.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class DateKind
    {
        private string m_Value;
        private DateKindSelectionItem m_DateKindSelectionItem;

        public DateKind()
        {
            // Starts out without a selection item; Clone and Equals both handle that null case
            // explicitly.
            m_DateKindSelectionItem = null;
        }

        public DateKind Clone()
        {
            DateKind ret = new DateKind();
            ret.Value = m_Value;
            if (m_DateKindSelectionItem != null)
            {
                ret.DateKindSelectionItem = m_DateKindSelectionItem.Clone();
            }
            return ret;
        }

        public bool Equals(DateKind obj)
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
                // The selection item is compared only after Value matches, and only when both
                // sides have one does the nested Equals decide.
                if (m_DateKindSelectionItem == null && obj.DateKindSelectionItem != null ||
                    m_DateKindSelectionItem != null && obj.DateKindSelectionItem == null)
                {
                    return false;
                }
                if (m_DateKindSelectionItem != null && obj.DateKindSelectionItem != null)
                {
                    if (!obj.DateKindSelectionItem.Equals(m_DateKindSelectionItem))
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
        /// DateKindSelectionItem
        /// </summary>
        public DateKindSelectionItem DateKindSelectionItem
        {
            get { return m_DateKindSelectionItem; }
            // Assignment keeps the caller's object by reference; only Clone produces a separate
            // copy.
            set { m_DateKindSelectionItem = value; }
        }
    }
}
