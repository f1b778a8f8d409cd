/*
 * Pairs a string Value with an optional CopyGuardSelectionItem that holds the list of CopyGuard
 * modes. Clone follows CopyGuardSelectionItem.Clone and CopyGuardModeList.Clone, so the copy gets
 * its own mode array. Equals compares Value first and then the selection item by content.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class CopyGuard
    {
        /// <summary>
        /// Kept as text, with no check that it is one of the modes in the selection list.
        /// </summary>
        private String m_Value;
        private CopyGuardSelectionItem m_CopyGuardSelectionItem;
        public CopyGuard()
        {            m_CopyGuardSelectionItem = null;
        }
        /// <summary>
        /// The string is shared and the selection item is cloned down to a fresh mode array.
        /// Removing a mode from the copy's list therefore leaves this object's list intact.
        /// </summary>
        public CopyGuard Clone()
        {
            CopyGuard obj = new CopyGuard();
            obj.Value = m_Value;
            if (m_CopyGuardSelectionItem != null) obj.CopyGuardSelectionItem = m_CopyGuardSelectionItem.Clone(); ;
            return obj;
        }
        /// <summary>
        /// A null argument gives false. Value must match under ordinal String.Equals, with null
        /// matching only null. The selection items must then both be null or be equal under
        /// CopyGuardSelectionItem.Equals.
        /// </summary>
        public Boolean Equals(CopyGuard obj)
        {
            if (obj != null){            if((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)){
                    return false;
                }
                if (m_Value != null && obj.Value != null){
if (!obj.Value.Equals(m_Value)){
                        return false;
                    }
                }            if((m_CopyGuardSelectionItem == null && obj.CopyGuardSelectionItem != null) || (m_CopyGuardSelectionItem != null && obj.CopyGuardSelectionItem == null)){
                    return false;
                }
                if (m_CopyGuardSelectionItem != null && obj.CopyGuardSelectionItem != null){
                    if (!obj.CopyGuardSelectionItem.Equals(m_CopyGuardSelectionItem)){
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

        public CopyGuardSelectionItem CopyGuardSelectionItem
        {
            get
            {
                return m_CopyGuardSelectionItem;
            }
            set
            {
                m_CopyGuardSelectionItem = value;
            }
        }
    }
}
