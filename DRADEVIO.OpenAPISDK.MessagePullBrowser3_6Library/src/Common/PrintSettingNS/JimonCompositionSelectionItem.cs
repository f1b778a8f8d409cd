/*
 * Wraps an optional JimonCompositionModeList and forwards copying and comparison to it: Clone
 * gives the new instance its own Clone of the list when one is set, and Equals defers to the
 * list's Equals once both sides have a list.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class JimonCompositionSelectionItem
    {
        private JimonCompositionModeList m_JimonCompositionModeList;

        public JimonCompositionSelectionItem()
        {
            m_JimonCompositionModeList = null;
        }

        public JimonCompositionSelectionItem Clone()
        {
            JimonCompositionSelectionItem ret = new JimonCompositionSelectionItem();
            if (m_JimonCompositionModeList != null)
            {
                // Cloning the list keeps the copy from sharing it with the original.
                ret.JimonCompositionModeList = m_JimonCompositionModeList.Clone();
            }
            return ret;
        }

        /// <summary>
        /// Two items with no list are equal; a list on only one side makes them unequal; a null
        /// argument gives false.
        /// </summary>
        public bool Equals(JimonCompositionSelectionItem obj)
        {
            if (obj != null)
            {
                if (m_JimonCompositionModeList == null && obj.JimonCompositionModeList != null ||
                    m_JimonCompositionModeList != null && obj.JimonCompositionModeList == null)
                {
                    return false;
                }
                if (m_JimonCompositionModeList != null && obj.JimonCompositionModeList != null)
                {
                    if (!obj.JimonCompositionModeList.Equals(m_JimonCompositionModeList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// JimonCompositionModeList
        /// </summary>
        public JimonCompositionModeList JimonCompositionModeList
        {
            get { return m_JimonCompositionModeList; }
            // Stores the given list reference without copying it.
            set { m_JimonCompositionModeList = value; }
        }
    }
}
