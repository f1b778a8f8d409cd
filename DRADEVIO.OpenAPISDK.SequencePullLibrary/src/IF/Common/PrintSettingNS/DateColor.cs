/*
 * Holds a date color setting as a string Value plus an optional DateColorSelectionItem listing the
 * date color modes. Clone copies through DateColorSelectionItem and DateColorModeList, so the copy
 * owns a separate mode array. Equals compares Value and then the selection item by content.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class DateColor
    {
        /// <summary>
        /// Stored as plain text. Nothing here ties it to the modes held in the selection item.
        /// </summary>
        private String m_Value;
        private DateColorSelectionItem m_DateColorSelectionItem;
        public DateColor()
        {            m_DateColorSelectionItem = null;
        }
        /// <summary>
        /// Shares the immutable Value string and clones the selection item down to a fresh array,
        /// so edits to one object's modes don't show in the other.
        /// </summary>
        public DateColor Clone()
        {
            DateColor obj = new DateColor();
            obj.Value = m_Value;
            if (m_DateColorSelectionItem != null) obj.DateColorSelectionItem = m_DateColorSelectionItem.Clone(); ;
            return obj;
        }
        /// <summary>
        /// False for a null argument. Value is compared with ordinal String.Equals, with null
        /// matching only null. Then the selection items must both be absent or equal under
        /// DateColorSelectionItem.Equals.
        /// </summary>
        public Boolean Equals(DateColor obj)
        {
            if (obj != null){            if((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)){
                    return false;
                }
                if (m_Value != null && obj.Value != null){
if (!obj.Value.Equals(m_Value)){
                        return false;
                    }
                }            if((m_DateColorSelectionItem == null && obj.DateColorSelectionItem != null) || (m_DateColorSelectionItem != null && obj.DateColorSelectionItem == null)){
                    return false;
                }
                if (m_DateColorSelectionItem != null && obj.DateColorSelectionItem != null){
                    if (!obj.DateColorSelectionItem.Equals(m_DateColorSelectionItem)){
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

        public DateColorSelectionItem DateColorSelectionItem
        {
            get
            {
                return m_DateColorSelectionItem;
            }
            set
            {
                m_DateColorSelectionItem = value;
            }
        }
    }
}
