/*
 * Pairs a string value with an optional TimeKindSelectionItem, which wraps a TimeKindModeList of
 * mode strings. Clone and Equals treat both members the same way and hand the nested one to
 * TimeKindSelectionItem. As a result, a copy shares no mode storage, and equality reaches down to
 * each mode string.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class TimeKind
    {
        private string m_Value;
        private TimeKindSelectionItem m_TimeKindSelectionItem;

        public TimeKind()
        {
            m_TimeKindSelectionItem = null;
        }

        /// <summary>
        /// Value is shared since strings are immutable; the nested item is copied only when
        /// present, leaving null as null.
        /// </summary>
        public TimeKind Clone()
        {
            TimeKind newTimeKind = new TimeKind();
            newTimeKind.Value = m_Value;
            if (m_TimeKindSelectionItem != null)
                newTimeKind.TimeKindSelectionItem = m_TimeKindSelectionItem.Clone();

            return newTimeKind;
        }

        /// <summary>
        /// Value is checked first with a case-sensitive ordinal comparison, then the selection
        /// item; the first mismatch returns false and a null argument is never equal.
        /// </summary>
        public bool Equals(TimeKind obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                // A pair of nulls matches, so two instances without a selection item are equal
                // when Value matches.
                if ((m_TimeKindSelectionItem == null && obj.TimeKindSelectionItem != null) || (m_TimeKindSelectionItem != null && obj.TimeKindSelectionItem == null))
                {
                    return false;
                }
                else if (m_TimeKindSelectionItem != null && obj.TimeKindSelectionItem != null)
                {
                    if (!obj.TimeKindSelectionItem.Equals(m_TimeKindSelectionItem))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string Value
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

        public TimeKindSelectionItem TimeKindSelectionItem
        {
            get
            {
                return m_TimeKindSelectionItem;
            }
            set
            {
                m_TimeKindSelectionItem = value;
            }
        }
    }
}
