/*
 * Holds a color setting as two strings, Value and Protect, plus an optional ColorSelectionItem
 * whose ColorModeList carries the selectable color modes. Clone copies down that chain, Color to
 * ColorSelectionItem to ColorModeList, so a cloned Color ends up with its own mode array. Equals
 * walks the same fields in order: null matches only null, and the first mismatch ends the
 * comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class Color
    {
        /// <summary>
        /// Value and Protect are stored as given, with no parsing or check on their text.
        /// </summary>
        private String m_Value;
        private String m_Protect;
        private ColorSelectionItem m_ColorSelectionItem;
        public Color()
        {            m_ColorSelectionItem = null;
        }
        /// <summary>
        /// Sharing the strings is enough because strings can't change. The selection item is cloned
        /// through ColorSelectionItem.Clone, which in turn clones the ColorModeList into a new
        /// array, so adding or removing modes on the copy leaves this object untouched.
        /// </summary>
        public Color Clone()
        {
            Color obj = new Color();
            obj.Value = m_Value;
            obj.Protect = m_Protect;
            if (m_ColorSelectionItem != null) obj.ColorSelectionItem = m_ColorSelectionItem.Clone(); ;
            return obj;
        }
        /// <summary>
        /// Checks Value, then Protect, then ColorSelectionItem. Strings are compared with
        /// String.Equals, which is ordinal and case-sensitive, so "A" and "a" differ. A null
        /// argument gives false.
        /// </summary>
        public Boolean Equals(Color obj)
        {
            if (obj != null){            if((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)){
                    return false;
                }
                if (m_Value != null && obj.Value != null){
if (!obj.Value.Equals(m_Value)){
                        return false;
                    }
                }            if((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null)){
                    return false;
                }
                if (m_Protect != null && obj.Protect != null){
if (!obj.Protect.Equals(m_Protect)){
                        return false;
                    }
                }            if((m_ColorSelectionItem == null && obj.ColorSelectionItem != null) || (m_ColorSelectionItem != null && obj.ColorSelectionItem == null)){
                    return false;
                }
                if (m_ColorSelectionItem != null && obj.ColorSelectionItem != null){
                    if (!obj.ColorSelectionItem.Equals(m_ColorSelectionItem)){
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

        public String Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }

        public ColorSelectionItem ColorSelectionItem
        {
            get
            {
                return m_ColorSelectionItem;
            }
            set
            {
                m_ColorSelectionItem = value;
            }
        }
    }
}
