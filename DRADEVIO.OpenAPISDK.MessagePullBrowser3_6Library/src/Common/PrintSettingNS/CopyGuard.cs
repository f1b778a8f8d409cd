/*
 * Combines a Value string with an optional CopyGuardSelectionItem. Clone deep-copies the item
 * through CopyGuardSelectionItem.Clone, which in turn clones its mode list, and Equals compares
 * Value before passing the item to its own Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class CopyGuard
    {
        private string m_Value;
        private CopyGuardSelectionItem m_CopyGuardSelectionItem;

        public CopyGuard()
        {
            this.m_CopyGuardSelectionItem = null;
        }

        /// <summary>
        /// Value is shared because strings are immutable, while the selection item gets a separate
        /// copy, so edits to the clone's item do not reach the original.
        /// </summary>
        public CopyGuard Clone()
        {
            CopyGuard ret = new CopyGuard();

            ret.Value = this.m_Value;

            if (this.m_CopyGuardSelectionItem != null)
            {
                ret.CopyGuardSelectionItem = this.m_CopyGuardSelectionItem.Clone();
            }

            return ret;
        }
        /// <summary>
        /// A null argument yields false. Value is checked first, so a differing Value returns false
        /// without comparing selection items; for either member, both being null counts as equal.
        /// </summary>
        public bool Equals(CopyGuard obj)
        {
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null ||
                     this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (this.m_Value != null && obj.Value != null &&
                     obj.Value.Equals(this.m_Value) == false)
                {
                    return false;
                }

                if (this.m_CopyGuardSelectionItem == null && obj.CopyGuardSelectionItem != null ||
                     this.m_CopyGuardSelectionItem != null && obj.CopyGuardSelectionItem == null)
                {
                    return false;
                }
                if (this.m_CopyGuardSelectionItem != null && obj.CopyGuardSelectionItem != null &&
                     obj.CopyGuardSelectionItem.Equals(this.m_CopyGuardSelectionItem) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        public CopyGuardSelectionItem CopyGuardSelectionItem
        {
            get { return this.m_CopyGuardSelectionItem; }
            set { this.m_CopyGuardSelectionItem = value; }
        }
    }
}
