/*
 * Describes a staple setting as two strings plus an optional StapleSelectionItem, which wraps a
 * StapleModeList of mode strings. Clone and Equals walk the same three members in the same order.
 * Each hands the nested member to StapleSelectionItem's own Clone or Equals, which passes it
 * further down to StapleModeList.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class Staple
    {
        private string m_Value;
        private string m_Protect;
        private StapleSelectionItem m_StapleSelectionItem;

        public Staple()
        {
            m_StapleSelectionItem = null;
        }

        /// <summary>
        /// Strings are shared since they are immutable; only the nested item is copied, so adding
        /// or removing modes on the copy's list leaves this staple's list as it was.
        /// </summary>
        public Staple Clone()
        {
            Staple newStaple = new Staple();
            newStaple.Value = m_Value;
            newStaple.Protect = m_Protect;
            if (m_StapleSelectionItem != null)
                newStaple.StapleSelectionItem = m_StapleSelectionItem.Clone();
            
            return newStaple;
        }

        /// <summary>
        /// Each member passes when both sides are null or both hold equal values; strings compare
        /// case-sensitively and ordinally, so Value "A" and "a" differ. The first mismatch returns
        /// false, and a null argument is never equal.
        /// </summary>
        public bool Equals(Staple obj)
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

                if ((m_Protect==null && obj.Protect!=null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                else if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }

                // Both null counts as a match, so two staples without a selection item are equal
                // whenever Value and Protect agree.
                if ((m_StapleSelectionItem == null && obj.StapleSelectionItem != null) || (m_StapleSelectionItem != null && obj.StapleSelectionItem == null))
                {
                    return false;
                }
                else if (m_StapleSelectionItem != null && obj.StapleSelectionItem != null)
                {
                    if (!obj.StapleSelectionItem.Equals(m_StapleSelectionItem))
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

        public string Protect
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

        public StapleSelectionItem StapleSelectionItem
        {
            get
            {
                return m_StapleSelectionItem;
            }
            set
            {
                m_StapleSelectionItem = value;
            }
        }
    }
}
