/*
 * A date-time value kept as separate string parts plus an optional TimeZone2. Clone copies it,
 * copying the time zone through its own Clone. Equals compares it part by part, treating two null
 * parts as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    public class Value
    {
        private String m_Year;
        private String m_Month;
        private String m_Day;
        private String m_Hour;
        private String m_Minute;
        /// <summary>
        /// Optional. Clone and Equals both handle the null case on their own.
        /// </summary>
        private TimeZone2 m_TimeZone2;

        public Value()
        {
            // Null means the value has no time-zone part.
            m_TimeZone2 = null;
        }
        /// <summary>
        /// The string parts can be shared because strings are immutable. The time zone is cloned so
        /// the copy does not share a mutable object with the original.
        /// </summary>
        public Value Clone()
        {
            Value value = new Value();
            value.Year = m_Year;
            value.Month = m_Month;
            value.Day = m_Day;
            value.Hour = m_Hour;
            value.Minute = m_Minute;
            if (m_TimeZone2 != null)
            {
                value.TimeZone2 = m_TimeZone2.Clone();
            }
            return value;
        }
        /// <summary>
        /// This is an overload taking Value, not an override of object.Equals, so code that calls
        /// object.Equals or GetHashCode does not use it. The string parts are compared ordinally,
        /// so a Month of "1" does not equal "01". Null on both sides counts as equal, and null on
        /// one side returns false.
        /// </summary>
        public bool Equals(Value obj)
        {
            if (obj == null)
            {
                return false;
            }
            if ((m_Year == null && obj.Year != null) || (m_Year != null && obj.Year == null))
            {
                return false;
            }
            if (m_Year != null && obj.Year != null && (!obj.Year.Equals(m_Year)))
            {
                return false;
            }
            if ((m_Month == null && obj.Month != null) || (m_Month != null && obj.Month == null))
            {
                return false;
            }
            if (m_Month != null && obj.Month != null && (!obj.Month.Equals(m_Month)))
            {
                return false;
            }
            if ((m_Day == null && obj.Day != null) || (m_Day != null && obj.Day == null))
            {
                return false;
            }
            if (m_Day != null && obj.Day != null && (!obj.Day.Equals(m_Day)))
            {
                return false;
            }
            if ((m_Hour == null && obj.Hour != null) || (m_Hour != null && obj.Hour == null))
            {
                return false;
            }
            if (m_Hour != null && obj.Hour != null && (!obj.Hour.Equals(m_Hour)))
            {
                return false;
            }
            if ((m_Minute == null && obj.Minute != null) || (m_Minute != null && obj.Minute == null))
            {
                return false;
            }
            if (m_Minute != null && obj.Minute != null && (!obj.Minute.Equals(m_Minute)))
            {
                return false;
            }
            if ((m_TimeZone2 == null && obj.TimeZone2 != null) || (m_TimeZone2 != null && obj.TimeZone2 == null))
            {
                return false;
            }
            // Time zones are compared by TimeZone2.Equals.
            if (m_TimeZone2 != null && obj.TimeZone2 != null && (!obj.TimeZone2.Equals(m_TimeZone2)))
            {
                return false;
            }
            return true;
        }

        public String Year
        {
            get { return m_Year; }
            set { m_Year = value; }
        }

        public String Month
        {
            get { return m_Month; }
            set { m_Month = value; }
        }

        public String Day
        {
            get { return m_Day; }
            set { m_Day = value; }
        }

        public String Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        public String Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }

        public TimeZone2 TimeZone2
        {
            get { return m_TimeZone2; }
            set { m_TimeZone2 = value; }
        }
    }
}
