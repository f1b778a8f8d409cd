/*
 * Pairs a Value string with an optional DateOnlyFirstPageSelectionItem. Clone keeps the string and
 * deep-copies the selection item with the item's own Clone, while Equals compares Value and then
 * the item, stopping at the first difference. Both members are null on a new instance.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class DateOnlyFirstPage
    {
        private string m_Value;
        private DateOnlyFirstPageSelectionItem m_DateOnlyFirstPageSelectionItem;

        public DateOnlyFirstPage()
        {
            this.m_DateOnlyFirstPageSelectionItem = null;
        }

        /// <summary>
        /// The new instance's constructor already nulls the selection item, so the null check only
        /// decides whether a clone is needed.
        /// </summary>
        public DateOnlyFirstPage Clone()
        {
            DateOnlyFirstPage ret = new DateOnlyFirstPage();

            ret.Value = this.m_Value;

            if (this.m_DateOnlyFirstPageSelectionItem != null)
            {
                ret.DateOnlyFirstPageSelectionItem = this.m_DateOnlyFirstPageSelectionItem.Clone();
            }

            return ret;
        }
        /// <summary>
        /// A null argument returns false. Value is compared ordinally and with case, so "ON" and
        /// "on" differ and end the comparison at Value. Selection items count as equal when both
        /// are null, or when the argument's item's Equals accepts this one's.
        /// </summary>
        public bool Equals(DateOnlyFirstPage obj)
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

                if (this.m_DateOnlyFirstPageSelectionItem == null && obj.DateOnlyFirstPageSelectionItem != null ||
                     this.m_DateOnlyFirstPageSelectionItem != null && obj.DateOnlyFirstPageSelectionItem == null)
                {
                    return false;
                }
                if (this.m_DateOnlyFirstPageSelectionItem != null && obj.DateOnlyFirstPageSelectionItem != null &&
                     obj.DateOnlyFirstPageSelectionItem.Equals(this.m_DateOnlyFirstPageSelectionItem) == false)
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
        public DateOnlyFirstPageSelectionItem DateOnlyFirstPageSelectionItem
        {
            get { return this.m_DateOnlyFirstPageSelectionItem; }
            set { this.m_DateOnlyFirstPageSelectionItem = value; }
        }
    }
}
