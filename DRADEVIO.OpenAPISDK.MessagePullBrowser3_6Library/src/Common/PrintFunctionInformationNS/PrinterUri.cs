/*
 * Pairs an index string with a URI string, neither of which is parsed or validated here. Clone
 * copies both strings into a new PrinterUri, and Equals demands that both fields match, comparing
 * ordinally and treating two nulls as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS
{
    public class PrinterUri
    {
        private string m_Index;
        private string m_UriInfo;

        public PrinterUri()
        {
        }

        public PrinterUri Clone()
        {
            PrinterUri ret = new PrinterUri();
            ret.Index = m_Index;
            ret.UriInfo = m_UriInfo;
            return ret;
        }

        public bool Equals(PrinterUri obj)
        {
            if (obj != null)
            {
                // Index is compared before UriInfo, so a differing Index returns false without
                // looking at UriInfo.
                if (m_Index == null && obj.Index != null ||
                    m_Index != null && obj.Index == null)
                {
                    return false;
                }
                if (m_Index != null && obj.Index != null)
                {
                    if (!obj.Index.Equals(m_Index))
                    {
                        return false;
                    }
                }
                if (m_UriInfo == null && obj.UriInfo != null ||
                    m_UriInfo != null && obj.UriInfo == null)
                {
                    return false;
                }
                if (m_UriInfo != null && obj.UriInfo != null)
                {
                    // Ordinal comparison, so URIs that differ only in letter case or escaping are
                    // unequal.
                    if (!obj.UriInfo.Equals(m_UriInfo))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Index
        /// </summary>
        public string Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }

        /// <summary>
        /// UriInfo
        /// </summary>
        public string UriInfo
        {
            get { return m_UriInfo; }
            // Stored as given; no format check happens on assignment.
            set { m_UriInfo = value; }
        }
    }
}
