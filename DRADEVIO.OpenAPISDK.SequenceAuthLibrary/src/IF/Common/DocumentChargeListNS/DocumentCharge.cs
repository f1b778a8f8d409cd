/*
 * Describes one document's charge record: a code, an optional MediaInfo, and strings for color
 * type, print side, document count and charge. Clone copies the strings and clones MediaInfo only
 * when it is present. Equals settles MediaInfo first, with two nulls counting as equal, and then
 * compares the strings ordinally. Counts and amounts are held as text, so "10" and "010" differ.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS
{
    /// <summary>
    /// 文書課金情報
    /// </summary>
    public class DocumentCharge
    {
        private string m_Code;
        private MediaInfo m_MediaInfo;
        private string m_ColorType;
        private string m_PrintSide;
        private string m_DocumentCount;
        private string m_Charge;

        public DocumentCharge Clone()
        {
            DocumentCharge clone = new DocumentCharge();
            clone.Code = m_Code;
            if (m_MediaInfo != null)
            {
                // MediaInfo is the only nested member, so it alone needs its own Clone. Without
                // the null check, a record lacking media information would throw
                // NullReferenceException here.
                clone.MediaInfo = m_MediaInfo.Clone();
            }
            clone.ColorType = m_ColorType;
            clone.PrintSide = m_PrintSide;
            clone.DocumentCount = m_DocumentCount;
            clone.Charge = m_Charge;
            return clone;
        }

        public bool Equals(DocumentCharge obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Because the MediaInfo check runs first, a mismatch there returns false before any
            // string is compared.
            if (m_MediaInfo == null || obj.MediaInfo == null ? m_MediaInfo != obj.MediaInfo : !m_MediaInfo.Equals(obj.MediaInfo))
            {
                return false;
            }
            return string.Equals(m_Code, obj.Code)
                && string.Equals(m_ColorType, obj.ColorType)
                && string.Equals(m_PrintSide, obj.PrintSide)
                && string.Equals(m_DocumentCount, obj.DocumentCount)
                && string.Equals(m_Charge, obj.Charge);
        }

        public string Code
        {
            get { return m_Code; }
            set { m_Code = value; }
        }

        public MediaInfo MediaInfo
        {
            get { return m_MediaInfo; }
            set { m_MediaInfo = value; }
        }

        public string ColorType
        {
            get { return m_ColorType; }
            set { m_ColorType = value; }
        }

        public string PrintSide
        {
            get { return m_PrintSide; }
            set { m_PrintSide = value; }
        }

        public string DocumentCount
        {
            get { return m_DocumentCount; }
            set { m_DocumentCount = value; }
        }

        public string Charge
        {
            get { return m_Charge; }
            set { m_Charge = value; }
        }
    }
}
