/*
 * Pairs an optional Max object with an optional Min object, copying and comparing them through
 * their own Clone and Equals. Either side may stay null, and a null side only matches another
 * null.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScannerInformationNS
{
    public class ReadingSize
    {
        private Max m_Max;

        private Min m_Min;

        public ReadingSize()
        {
            m_Max = null;
            m_Min = null;
        }

        /// <summary>
        /// Each present bound is replaced by the result of its Clone call; an absent bound stays
        /// null in the copy.
        /// </summary>
        public ReadingSize Clone()
        {
            ReadingSize newObj = new ReadingSize();
            if (m_Max != null)
            {
                newObj.Max = m_Max.Clone();
            }
            if (m_Min != null)
            {
                newObj.Min = m_Min.Clone();
            }
            return newObj;
        }

        /// <summary>
        /// Returns false for a null argument, then checks Max before Min, stopping at the first
        /// pair where one side is null and the other isn't or where the nested Equals reports a
        /// difference.
        /// </summary>
        public bool Equals(ReadingSize obj)
        {
            if (obj != null)
            {
                if ((m_Max == null && obj.Max != null)
                || (m_Max != null && obj.Max == null))
                {
                    return false;
                }
                else if (m_Max != null && obj.Max != null && !obj.Max.Equals(m_Max))
                {
                    return false;
                }
                if ((m_Min == null && obj.Min != null)
                || (m_Min != null && obj.Min == null))
                {
                    return false;
                }
                else if (m_Min != null && obj.Min != null && !obj.Min.Equals(m_Min))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public Max Max
        {
            get
            {
                return m_Max;
            }
            set
            {
                m_Max = value;
            }
        }

        public Min Min
        {
            get
            {
                return m_Min;
            }
            set
            {
                m_Min = value;
            }
        }
    }
}
