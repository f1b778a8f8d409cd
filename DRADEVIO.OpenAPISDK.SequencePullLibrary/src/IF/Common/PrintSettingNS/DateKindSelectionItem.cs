/*
 * Holds an optional DateKindModeList so that a DateKind can copy it with a separate array and
 * compare it by content.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class DateKindSelectionItem
    {
        private DateKindModeList m_DateKindModeList;
        public DateKindSelectionItem()
        {            m_DateKindModeList = null;
        }
        /// <summary>
        /// DateKindModeList.Clone creates a new array, so later mode edits on the copy don't affect
        /// this object. With no list set, the copy also has none.
        /// </summary>
        public DateKindSelectionItem Clone()
        {
            DateKindSelectionItem obj = new DateKindSelectionItem();
            if (m_DateKindModeList != null) obj.DateKindModeList = m_DateKindModeList.Clone(); ;
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument or a list present on only one side. Two missing lists
        /// match. Otherwise DateKindModeList.Equals compares the modes by length and in order.
        /// </summary>
        public Boolean Equals(DateKindSelectionItem obj)
        {
            if (obj != null){
            if((m_DateKindModeList == null && obj.DateKindModeList != null) || (m_DateKindModeList != null && obj.DateKindModeList == null)){
                    return false;
                }
                if (m_DateKindModeList != null && obj.DateKindModeList != null){
                    if (!obj.DateKindModeList.Equals(m_DateKindModeList)){
                        return false;
                    }
                }            }
            else{
            return false;
            }
            return true;
        }

        public DateKindModeList DateKindModeList
        {
            get
            {
                return m_DateKindModeList;
            }
            set
            {
                m_DateKindModeList = value;
            }
        }
    }
}
