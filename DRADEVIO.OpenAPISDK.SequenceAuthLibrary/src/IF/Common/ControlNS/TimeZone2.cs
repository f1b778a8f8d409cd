/*
 * Keeps an offset from UTC as Hour and Minute strings, copied by Clone and compared by Equals.
 * Nothing is parsed, so "9" and "09" count as different hours.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// UTCからの時差
    /// </summary>
    public class TimeZone2
    {
        private string m_Hour;
        private string m_Minute;

        public TimeZone2 Clone()
        {
            TimeZone2 clone = new TimeZone2();
            clone.Hour = m_Hour;
            clone.Minute = m_Minute;
            return clone;
        }

        public bool Equals(TimeZone2 obj)
        {
            if (obj == null)
            {
                return false;
            }
            // The static string.Equals is ordinal and makes two nulls equal and one null unequal,
            // so no separate null check is needed.
            return string.Equals(m_Hour, obj.Hour)
                && string.Equals(m_Minute, obj.Minute);
        }

        public string Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        public string Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }
    }
}
