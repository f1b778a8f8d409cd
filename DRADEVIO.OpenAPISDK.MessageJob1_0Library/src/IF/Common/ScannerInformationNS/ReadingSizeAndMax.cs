/*
 * Defines a ReadingSize made of a Max part and a Min part, and the Max class itself, which holds
 * an X and a Y as strings. ReadingSize's Clone and Equals hand each non-null part to that part's
 * own Clone or Equals. In copies a missing part stays null, and in comparisons it matches only
 * another missing part.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.LogVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ScannerInformationNS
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
        /// Clones Max and Min each when present and leaves them null otherwise.
        /// </summary>
        public ReadingSize Clone()
        {
            ReadingSize ret = new ReadingSize();
            if ( null != m_Max ) {
                ret.Max = m_Max.Clone();
            }
            if ( null != m_Min ) {
                ret.Min = m_Min.Clone();
            }
            return ret;
        }

        /// <summary>
        /// Returns false for a null argument. Max is compared before Min, and for each part exactly
        /// one null fails, two nulls pass, and two set parts must satisfy that part's Equals.
        /// </summary>
        public bool Equals(ReadingSize obj)
        {
            if (null != obj) {
                if ( null == m_Max && null != obj.Max ||
                     null != m_Max && null == obj.Max) {
                     return false;
                }
                if (null != m_Max && null != obj.Max &&
                    !obj.Max.Equals(m_Max)) {
                    return false;
                }
                if ( null == m_Min && null != obj.Min ||
                     null != m_Min && null == obj.Min) {
                     return false;
                }
                if (null != m_Min && null != obj.Min &&
                    !obj.Min.Equals(m_Min)) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public Max Max
        {
            get { return m_Max; }
            set { m_Max = value; }
        }

        public Min Min
        {
            get { return m_Min; }
            set { m_Min = value; }
        }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// X and Y are plain strings, and nothing checks them against the matching Min values.
    /// </summary>
    public class Max
    {
        private string m_X;
        private string m_Y;
        public Max()
        {
        }

        /// <summary>
        /// Copying the two string references is a complete copy, because strings are immutable.
        /// </summary>
        public Max Clone()
        {
            Max ret = new Max();
            ret.X = m_X;
            ret.Y = m_Y;
            return ret;
        }

        /// <summary>
        /// A null argument gives false. X and then Y must each be null on both sides or ordinally
        /// equal, so an X of "297" against "297 " with a trailing space differs.
        /// </summary>
        public bool Equals(Max obj)
        {
            if (null != obj) {
                if ( null == m_X && null != obj.X ||
                     null != m_X && null == obj.X) {
                     return false;
                }
                if (null != m_X && null != obj.X &&
                    !obj.X.Equals(m_X)) {
                    return false;
                }
                if ( null == m_Y && null != obj.Y ||
                     null != m_Y && null == obj.Y) {
                     return false;
                }
                if (null != m_Y && null != obj.Y &&
                    !obj.Y.Equals(m_Y)) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }

        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
    }
}
