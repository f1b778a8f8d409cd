/*
 * Wraps one optional AssortmentModeList so it can be copied and compared as part of a print
 * setting. The list stays null until it is assigned, and both Clone and Equals accept null as a
 * valid state.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class AssortmentSelectionItem
    {
        private AssortmentModeList m_AssortmentModeList;
        public AssortmentSelectionItem()
        {
            m_AssortmentModeList = null;
        }
        /// <summary>
        /// The list is copied only when one is set, through AssortmentModeList.Clone. When no list
        /// is set, the copy has none either.
        /// </summary>
        public AssortmentSelectionItem Clone()
        {
            AssortmentSelectionItem obj = new AssortmentSelectionItem();
            if (m_AssortmentModeList != null) obj.AssortmentModeList = m_AssortmentModeList.Clone(); ;
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument. Two null lists are equal and a single null list is
        /// not. Otherwise the result comes from the argument's list Equals, called with this
        /// object's list.
        /// </summary>
        public Boolean Equals(AssortmentSelectionItem obj)
        {
            if (obj != null){
            if((m_AssortmentModeList == null && obj.AssortmentModeList != null) || (m_AssortmentModeList != null && obj.AssortmentModeList == null)){
                    return false;
                }
                if (m_AssortmentModeList != null && obj.AssortmentModeList != null){
                    if (!obj.AssortmentModeList.Equals(m_AssortmentModeList)){
                        return false;
                    }
                }            }
            else{
            return false;
            }
            return true;
        }

        public AssortmentModeList AssortmentModeList
        {
            get
            {
                return m_AssortmentModeList;
            }
            set
            {
                m_AssortmentModeList = value;
            }
        }
    }
}
