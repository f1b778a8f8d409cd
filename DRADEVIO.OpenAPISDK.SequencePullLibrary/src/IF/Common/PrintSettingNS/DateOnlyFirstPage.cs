/*
 * Holds the date-only-on-first-page setting as a string Value plus an optional
 * DateOnlyFirstPageSelectionItem listing the allowed modes. Clone copies through the selection
 * item and its DateOnlyFirstPageModeList, so the copy gets its own mode array. Equals compares
 * Value and then the selection item, and returns false at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class DateOnlyFirstPage
    {
        /// <summary>
        /// Stored as text only. Nothing parses it, and nothing requires it to appear in the mode
        /// list.
        /// </summary>
        private String m_Value;
        private DateOnlyFirstPageSelectionItem m_DateOnlyFirstPageSelectionItem;
        public DateOnlyFirstPage()
        {            m_DateOnlyFirstPageSelectionItem = null;
        }
        /// <summary>
        /// Sharing the immutable string is enough for Value. The selection item is cloned down to a
        /// new array, so adding or removing modes on either object doesn't affect the other.
        /// </summary>
        public DateOnlyFirstPage Clone()
        {
            DateOnlyFirstPage obj = new DateOnlyFirstPage();
            obj.Value = m_Value;
            if (m_DateOnlyFirstPageSelectionItem != null) obj.DateOnlyFirstPageSelectionItem = m_DateOnlyFirstPageSelectionItem.Clone(); ;
            return obj;
        }
        /// <summary>
        /// A null argument gives false. Value is compared with ordinal String.Equals, with null
        /// matching only null. The selection items must then both be null or be equal under
        /// DateOnlyFirstPageSelectionItem.Equals, which compares the mode lists by content.
        /// </summary>
        public Boolean Equals(DateOnlyFirstPage obj)
        {
            if (obj != null){            if((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)){
                    return false;
                }
                if (m_Value != null && obj.Value != null){
if (!obj.Value.Equals(m_Value)){
                        return false;
                    }
                }            if((m_DateOnlyFirstPageSelectionItem == null && obj.DateOnlyFirstPageSelectionItem != null) || (m_DateOnlyFirstPageSelectionItem != null && obj.DateOnlyFirstPageSelectionItem == null)){
                    return false;
                }
                if (m_DateOnlyFirstPageSelectionItem != null && obj.DateOnlyFirstPageSelectionItem != null){
                    if (!obj.DateOnlyFirstPageSelectionItem.Equals(m_DateOnlyFirstPageSelectionItem)){
                        return false;
                    }
                }            }
            else{
            return false;
            }
            return true;
        }

        public String Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public DateOnlyFirstPageSelectionItem DateOnlyFirstPageSelectionItem
        {
            get
            {
                return m_DateOnlyFirstPageSelectionItem;
            }
            set
            {
                m_DateOnlyFirstPageSelectionItem = value;
            }
        }
    }
}
