/*
 * Holds a date kind setting as a string Value and an optional DateKindSelectionItem with the list
 * of date kind modes. Clone goes through DateKindSelectionItem.Clone and DateKindModeList.Clone,
 * so the copy ends up with its own mode array. Equals compares Value first and then the selection
 * item.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class DateKind
    {
        /// <summary>
        /// Held as text with no validation against the mode list.
        /// </summary>
        private String m_Value;
        private DateKindSelectionItem m_DateKindSelectionItem;
        public DateKind()
        {            m_DateKindSelectionItem = null;
        }
        /// <summary>
        /// The string is shared, which is safe to do for an immutable value. The selection item is
        /// cloned down to a new array, so the two objects' mode lists can change separately.
        /// </summary>
        public DateKind Clone()
        {
            DateKind obj = new DateKind();
            obj.Value = m_Value;
            if (m_DateKindSelectionItem != null) obj.DateKindSelectionItem = m_DateKindSelectionItem.Clone(); ;
            return obj;
        }
        /// <summary>
        /// A null argument gives false. Value must match by ordinal String.Equals, with null equal
        /// only to null. The selection items must both be null or be equal under
        /// DateKindSelectionItem.Equals.
        /// </summary>
        public Boolean Equals(DateKind obj)
        {
            if (obj != null){            if((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)){
                    return false;
                }
                if (m_Value != null && obj.Value != null){
if (!obj.Value.Equals(m_Value)){
                        return false;
                    }
                }            if((m_DateKindSelectionItem == null && obj.DateKindSelectionItem != null) || (m_DateKindSelectionItem != null && obj.DateKindSelectionItem == null)){
                    return false;
                }
                if (m_DateKindSelectionItem != null && obj.DateKindSelectionItem != null){
                    if (!obj.DateKindSelectionItem.Equals(m_DateKindSelectionItem)){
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

        public DateKindSelectionItem DateKindSelectionItem
        {
            get
            {
                return m_DateKindSelectionItem;
            }
            set
            {
                m_DateKindSelectionItem = value;
            }
        }
    }
}
