/*
 * Holds an optional CopyGuardModeList so that a CopyGuard can copy it deeply and compare it by
 * content.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class CopyGuardSelectionItem
    {
        private CopyGuardModeList m_CopyGuardModeList;
        public CopyGuardSelectionItem()
        {            m_CopyGuardModeList = null;
        }
        /// <summary>
        /// CopyGuardModeList.Clone builds a new mode array, so the copy and this object share no
        /// mutable state. A missing list stays missing.
        /// </summary>
        public CopyGuardSelectionItem Clone()
        {
            CopyGuardSelectionItem obj = new CopyGuardSelectionItem();
            if (m_CopyGuardModeList != null) obj.CopyGuardModeList = m_CopyGuardModeList.Clone(); ;
            return obj;
        }
        /// <summary>
        /// A null argument, or a list present on only one side, gives false. Two missing lists are
        /// equal. When both lists exist, CopyGuardModeList.Equals compares their modes in order.
        /// </summary>
        public Boolean Equals(CopyGuardSelectionItem obj)
        {
            if (obj != null){
            if((m_CopyGuardModeList == null && obj.CopyGuardModeList != null) || (m_CopyGuardModeList != null && obj.CopyGuardModeList == null)){
                    return false;
                }
                if (m_CopyGuardModeList != null && obj.CopyGuardModeList != null){
                    if (!obj.CopyGuardModeList.Equals(m_CopyGuardModeList)){
                        return false;
                    }
                }            }
            else{
            return false;
            }
            return true;
        }

        public CopyGuardModeList CopyGuardModeList
        {
            get
            {
                return m_CopyGuardModeList;
            }
            set
            {
                m_CopyGuardModeList = value;
            }
        }
    }
}
