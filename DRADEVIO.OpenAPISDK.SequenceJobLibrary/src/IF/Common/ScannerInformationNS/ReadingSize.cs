/*
 * Pairs a Max and a Min reading-size value, with a Clone that copies both parts and a null-aware
 * Equals.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// ReadingSizeオブジェクトクラス
    /// </summary>
    public class ReadingSize
    {
        private Max m_Max;
        private Min m_Min;

        public ReadingSize()
        {
            // Both parts start absent, and Equals treats two absent parts as matching.
            m_Max = null;
            m_Min = null;
        }

        /// <summary>
        /// Each non-null part is copied through its own Clone, so the copy shares neither object
        /// with the original; null parts stay null.
        /// </summary>
        public ReadingSize Clone()
        {
            ReadingSize work = new ReadingSize();

            if (m_Max != null) { work.Max = m_Max.Clone(); }
            if (m_Min != null) { work.Min = m_Min.Clone(); }
            
            return work;
        }

        /// <summary>
        /// A null argument is unequal. Otherwise Max and then Min must each be both null or equal
        /// by their own Equals, and the first mismatch returns false.
        /// </summary>
        public bool Equals(ReadingSize obj)
        {
            if (obj != null)
            {
                if (m_Max == null && obj.Max != null || m_Max != null && obj.Max == null) { return false; }
                if (m_Max != null && obj.Max != null && !obj.Max.Equals(m_Max)) { return false; }
                if (m_Min == null && obj.Min != null || m_Min != null && obj.Min == null) { return false; }
                if (m_Min != null && obj.Min != null && !obj.Min.Equals(m_Min)) { return false; }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Max
        /// </summary>				
        public Max Max
        {
            get { return m_Max; }
            set { m_Max = value; }
        }

        /// <summary>
        /// Min
        /// </summary>				
        public Min Min
        {
            get { return m_Min; }
            set { m_Min = value; }
        }
    }
}
