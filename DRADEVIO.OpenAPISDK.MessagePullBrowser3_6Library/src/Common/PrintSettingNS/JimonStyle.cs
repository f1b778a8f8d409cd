/*
 * Defines two linked value types: JimonStyle holds a string plus an optional
 * JimonStyleSelectionItem, which in turn holds an optional JimonStyleModeList. Clone and Equals
 * cascade down this chain, each level calling the next level's Clone or Equals, so a copy of a
 * JimonStyle shares no selection item or mode list object with its source. At every level a null
 * member matches only a null member on the other side.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// Sits between JimonStyle and the mode list, adding no data of its own beyond that list.
    /// </summary>
    public class JimonStyleSelectionItem
    {
        private JimonStyleModeList m_JimonStyleModeList;

        public JimonStyleSelectionItem()
        {
            m_JimonStyleModeList = null;
        }

        public JimonStyleSelectionItem Clone()
        {
            JimonStyleSelectionItem ret = new JimonStyleSelectionItem();
            if (m_JimonStyleModeList != null)
            {
                // The list's own Clone decides how deep this copy goes.
                ret.JimonStyleModeList = m_JimonStyleModeList.Clone();
            }
            return ret;
        }

        public bool Equals(JimonStyleSelectionItem obj)
        {
            if (obj != null)
            {
                // One side holding a list and the other not means unequal; neither holding one
                // means equal.
                if (m_JimonStyleModeList == null && obj.JimonStyleModeList != null ||
                    m_JimonStyleModeList != null && obj.JimonStyleModeList == null)
                {
                    return false;
                }
                if (m_JimonStyleModeList != null && obj.JimonStyleModeList != null)
                {
                    if (!obj.JimonStyleModeList.Equals(m_JimonStyleModeList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// JimonStyleModeList
        /// </summary>
        public JimonStyleModeList JimonStyleModeList
        {
            get { return m_JimonStyleModeList; }
            set { m_JimonStyleModeList = value; }
        }
    }

    /// <summary>
    /// Top of the chain: its string is compared ordinally, its selection item through
    /// JimonStyleSelectionItem.Equals.
    /// </summary>
    public class JimonStyle
    {
        private string m_Value;
        private JimonStyleSelectionItem m_JimonStyleSelectionItem;

        public JimonStyle()
        {
            m_JimonStyleSelectionItem = null;
        }

        public JimonStyle Clone()
        {
            JimonStyle ret = new JimonStyle();
            ret.Value = m_Value;
            if (m_JimonStyleSelectionItem != null)
            {
                // Only cloned when present; otherwise the copy keeps the null set by its
                // constructor.
                ret.JimonStyleSelectionItem = m_JimonStyleSelectionItem.Clone();
            }
            return ret;
        }

        public bool Equals(JimonStyle obj)
        {
            if (obj != null)
            {
                // Value is compared first, so a differing string returns false before the nested
                // objects are examined.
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
                if (m_JimonStyleSelectionItem == null && obj.JimonStyleSelectionItem != null ||
                    m_JimonStyleSelectionItem != null && obj.JimonStyleSelectionItem == null)
                {
                    return false;
                }
                if (m_JimonStyleSelectionItem != null && obj.JimonStyleSelectionItem != null)
                {
                    // Delegates to JimonStyleSelectionItem.Equals, which in turn compares the mode
                    // lists.
                    if (!obj.JimonStyleSelectionItem.Equals(m_JimonStyleSelectionItem))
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
        /// JimonStyleSelectionItem
        /// </summary>
        public JimonStyleSelectionItem JimonStyleSelectionItem
        {
            get { return m_JimonStyleSelectionItem; }
            // Keeps the assigned object by reference; changes to it show through this JimonStyle.
            set { m_JimonStyleSelectionItem = value; }
        }
    }
}
