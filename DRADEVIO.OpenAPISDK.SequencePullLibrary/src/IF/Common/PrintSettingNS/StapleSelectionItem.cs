/*
 * Wraps an optional StapleModeList, the layer between Staple and its array of mode strings; null
 * is a valid state, set by the constructor and kept through Clone and Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class StapleSelectionItem
    {
        private StapleModeList m_StapleModeList;

        public StapleSelectionItem()
        {
            m_StapleModeList = null;
        }

        /// <summary>
        /// The copy gets its own list from StapleModeList.Clone, which also copies the array, so
        /// the two items share no mode storage; a null list stays null.
        /// </summary>
        public StapleSelectionItem Clone()
        {
            StapleSelectionItem newStapleSelectionItem = new StapleSelectionItem();
            if (m_StapleModeList != null)
                newStapleSelectionItem.StapleModeList = m_StapleModeList.Clone();

            return newStapleSelectionItem;
        }

        /// <summary>
        /// Items match when both lists are null or the lists compare equal entry by entry; a null
        /// argument gives false.
        /// </summary>
        public bool Equals(StapleSelectionItem obj)
        {
            if (obj != null)
            {
                if ((m_StapleModeList == null && obj.StapleModeList != null) || (m_StapleModeList != null && obj.StapleModeList == null))
                {
                    return false;
                }
                else if (m_StapleModeList != null && obj.StapleModeList != null)
                {
                    if (!obj.StapleModeList.Equals(m_StapleModeList))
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

        public StapleModeList StapleModeList
        {
            get
            {
                return m_StapleModeList;
            }
            set
            {
                m_StapleModeList = value;
            }
        }
    }
}
