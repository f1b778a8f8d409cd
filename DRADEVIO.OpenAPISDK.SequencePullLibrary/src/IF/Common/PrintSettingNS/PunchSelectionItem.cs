/*
 * Holds an optional PunchModeList for a punch setting and offers copying and comparison over it;
 * null is a valid state, set by the constructor and carried through Clone and Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class PunchSelectionItem
    {
        private PunchModeList m_PunchModeList;

        public PunchSelectionItem()
        {
            m_PunchModeList = null;
        }

        /// <summary>
        /// Builds a new item whose list, when present, comes from PunchModeList.Clone instead of
        /// sharing this item's reference; a null list stays null in the copy.
        /// </summary>
        public PunchSelectionItem Clone()
        {
            PunchSelectionItem newPunchSelectionItem = new PunchSelectionItem();
            if (m_PunchModeList != null)
                newPunchSelectionItem.PunchModeList = m_PunchModeList.Clone();

            return newPunchSelectionItem;
        }

        /// <summary>
        /// Items match when both lists are null or the argument's list reports equal to this one; a
        /// null argument gives false.
        /// </summary>
        public bool Equals(PunchSelectionItem obj)
        {
            if (obj != null)
            {
                if ((m_PunchModeList == null && obj.PunchModeList != null) || (m_PunchModeList != null && obj.PunchModeList == null))
                {
                    return false;
                }
                else if (m_PunchModeList != null && obj.PunchModeList != null)
                {
                    if (!obj.PunchModeList.Equals(m_PunchModeList))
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

        public PunchModeList PunchModeList
        {
            get
            {
                return m_PunchModeList;
            }
            set
            {
                m_PunchModeList = value;
            }
        }
    }
}
