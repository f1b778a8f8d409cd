/*
 * Holds an optional DateColorModeList so that a DateColor can clone it with its own array and
 * compare it by content.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class DateColorSelectionItem
    {
        private DateColorModeList m_DateColorModeList;
        public DateColorSelectionItem()
        {            m_DateColorModeList = null;
        }
        /// <summary>
        /// DateColorModeList.Clone allocates a new array, so mode changes on the copy don't reach
        /// this object. With no list, the copy has none.
        /// </summary>
        public DateColorSelectionItem Clone()
        {
            DateColorSelectionItem obj = new DateColorSelectionItem();
            if (m_DateColorModeList != null) obj.DateColorModeList = m_DateColorModeList.Clone(); ;
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument or when only one side holds a list. Two empty holders
        /// are equal. Otherwise the result comes from DateColorModeList.Equals, which compares
        /// modes in order.
        /// </summary>
        public Boolean Equals(DateColorSelectionItem obj)
        {
            if (obj != null){
            if((m_DateColorModeList == null && obj.DateColorModeList != null) || (m_DateColorModeList != null && obj.DateColorModeList == null)){
                    return false;
                }
                if (m_DateColorModeList != null && obj.DateColorModeList != null){
                    if (!obj.DateColorModeList.Equals(m_DateColorModeList)){
                        return false;
                    }
                }            }
            else{
            return false;
            }
            return true;
        }

        public DateColorModeList DateColorModeList
        {
            get
            {
                return m_DateColorModeList;
            }
            set
            {
                m_DateColorModeList = value;
            }
        }
    }
}
