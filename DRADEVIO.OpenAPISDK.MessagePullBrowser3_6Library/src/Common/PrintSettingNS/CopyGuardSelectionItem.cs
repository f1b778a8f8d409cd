/*
 * Holds one CopyGuardModeList and supports deep copying and value comparison by forwarding to the
 * list's own Clone and Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class CopyGuardSelectionItem
    {
        private CopyGuardModeList m_CopyGuardModeList;

        public CopyGuardSelectionItem()
        {
            this.m_CopyGuardModeList = null;
        }

        /// <summary>
        /// Returns an empty instance when the list is null; otherwise the copy owns a separate list
        /// produced by CopyGuardModeList.Clone.
        /// </summary>
        public CopyGuardSelectionItem Clone()
        {
            CopyGuardSelectionItem ret = new CopyGuardSelectionItem();

            if (this.m_CopyGuardModeList != null)
            {
                ret.CopyGuardModeList = this.m_CopyGuardModeList.Clone();
            }

            return ret;
        }
        /// <summary>
        /// Two items are equal when neither has a list, or when the argument's list reports
        /// equality with this one's; a null argument gives false.
        /// </summary>
        public bool Equals(CopyGuardSelectionItem obj)
        {
            if (obj != null)
            {
                if (this.m_CopyGuardModeList == null && obj.CopyGuardModeList != null ||
                     this.m_CopyGuardModeList != null && obj.CopyGuardModeList == null)
                {
                    return false;
                }
                if (this.m_CopyGuardModeList != null && obj.CopyGuardModeList != null &&
                     obj.CopyGuardModeList.Equals(this.m_CopyGuardModeList) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public CopyGuardModeList CopyGuardModeList
        {
            get { return this.m_CopyGuardModeList; }
            set { this.m_CopyGuardModeList = value; }
        }
    }
}
