/*
 * Wraps an optional TimeKindModeList, sitting between TimeKind and its array of mode strings; null
 * is a valid state that the constructor sets and that Clone and Equals keep.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class TimeKindSelectionItem
    {
        private TimeKindModeList m_TimeKindModeList;

        public TimeKindSelectionItem()
        {
            m_TimeKindModeList = null;
        }

        /// <summary>
        /// Copies go through TimeKindModeList.Clone, which makes a fresh array, so adding or
        /// removing modes on one item's list never reaches the other; a null list is left null.
        /// </summary>
        public TimeKindSelectionItem Clone()
        {
            TimeKindSelectionItem newTimeKindSelectionItem = new TimeKindSelectionItem();
            if (m_TimeKindModeList != null)
                newTimeKindSelectionItem.TimeKindModeList = m_TimeKindModeList.Clone();

            return newTimeKindSelectionItem;
        }

        /// <summary>
        /// Items match when both lists are null or their arrays agree index by index; a null
        /// argument gives false.
        /// </summary>
        public bool Equals(TimeKindSelectionItem obj)
        {
            if (obj != null)
            {
                if ((m_TimeKindModeList == null && obj.TimeKindModeList != null) || (m_TimeKindModeList != null && obj.TimeKindModeList == null))
                {
                    return false;
                }
                else if (m_TimeKindModeList != null && obj.TimeKindModeList != null)
                {
                    if (!obj.TimeKindModeList.Equals(m_TimeKindModeList))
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

        public TimeKindModeList TimeKindModeList
        {
            get
            {
                return m_TimeKindModeList;
            }
            set
            {
                m_TimeKindModeList = value;
            }
        }
    }
}
