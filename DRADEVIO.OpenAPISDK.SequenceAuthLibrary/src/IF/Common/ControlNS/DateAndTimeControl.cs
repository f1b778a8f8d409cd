/*
 * Holds a date-and-time input control's display type, default type and Value, with a member-wise
 * Clone and Equals. Clone copies both strings and clones Value only when it is present. Equals
 * treats two null Values as equal and otherwise defers to Value.Equals before comparing the two
 * strings ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// 日時入力コントロール
    /// </summary>
    public class DateAndTimeControl
    {
        private string m_DisplayType;
        private string m_DefaultType;
        private Value m_Value;

        public DateAndTimeControl Clone()
        {
            DateAndTimeControl clone = new DateAndTimeControl();
            clone.DisplayType = m_DisplayType;
            clone.DefaultType = m_DefaultType;
            if (m_Value != null)
            {
                // A missing Value stays null in the clone instead of calling Clone on a null
                // reference, which would throw NullReferenceException.
                clone.Value = m_Value.Clone();
            }
            return clone;
        }

        public bool Equals(DateAndTimeControl obj)
        {
            if (obj == null)
            {
                return false;
            }
            // True when exactly one Value is null, or when both are set and Value.Equals reports a
            // difference.
            if (m_Value == null || obj.Value == null ? m_Value != obj.Value : !m_Value.Equals(obj.Value))
            {
                return false;
            }
            return string.Equals(m_DisplayType, obj.DisplayType)
                && string.Equals(m_DefaultType, obj.DefaultType);
        }

        public string DisplayType
        {
            get { return m_DisplayType; }
            set { m_DisplayType = value; }
        }

        public string DefaultType
        {
            get { return m_DefaultType; }
            set { m_DefaultType = value; }
        }

        public Value Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
