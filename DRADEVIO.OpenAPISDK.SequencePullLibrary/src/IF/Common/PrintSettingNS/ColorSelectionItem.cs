/*
 * Wraps one optional ColorModeList so that a Color can clone it deeply and compare it by content.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class ColorSelectionItem
    {
        private ColorModeList m_ColorModeList;
        public ColorSelectionItem()
        {            m_ColorModeList = null;
        }
        /// <summary>
        /// ColorModeList.Clone copies the mode array, so later changes to the copy's modes don't
        /// reach this object. A null list stays null.
        /// </summary>
        public ColorSelectionItem Clone()
        {
            ColorSelectionItem obj = new ColorSelectionItem();
            if (m_ColorModeList != null) obj.ColorModeList = m_ColorModeList.Clone(); ;
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument or when only one side has a list, and two null lists
        /// are equal. Otherwise ColorModeList.Equals decides, by comparing length and then each
        /// element.
        /// </summary>
        public Boolean Equals(ColorSelectionItem obj)
        {
            if (obj != null){
            if((m_ColorModeList == null && obj.ColorModeList != null) || (m_ColorModeList != null && obj.ColorModeList == null)){
                    return false;
                }
                if (m_ColorModeList != null && obj.ColorModeList != null){
                    if (!obj.ColorModeList.Equals(m_ColorModeList)){
                        return false;
                    }
                }            }
            else{
            return false;
            }
            return true;
        }

        public ColorModeList ColorModeList
        {
            get
            {
                return m_ColorModeList;
            }
            set
            {
                m_ColorModeList = value;
            }
        }
    }
}
