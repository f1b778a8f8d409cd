/*
 * Holds per-scan-type charging values for pull scan, push scan and network fax as plain strings.
 * Clone copies them into a new instance and Equals compares them ordinally; no value is parsed, so
 * each is kept exactly as received.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanTypeAccountNS
{
    /// <summary>
    /// スキャン種別ごとの課金情報
    /// </summary>
    public class ScanTypeAccount
    {
        private string m_PullScan;
        private string m_PushScan;
        private string m_NetWorkFax;

        public ScanTypeAccount Clone()
        {
            ScanTypeAccount clone = new ScanTypeAccount();
            clone.PullScan = m_PullScan;
            clone.PushScan = m_PushScan;
            clone.NetWorkFax = m_NetWorkFax;
            return clone;
        }

        public bool Equals(ScanTypeAccount obj)
        {
            if (obj == null)
            {
                return false;
            }
            // The && chain stops at the first mismatch, and the static string.Equals makes two
            // nulls equal and one null unequal without a separate check.
            return string.Equals(m_PullScan, obj.PullScan)
                && string.Equals(m_PushScan, obj.PushScan)
                && string.Equals(m_NetWorkFax, obj.NetWorkFax);
        }

        public string PullScan
        {
            get { return m_PullScan; }
            set { m_PullScan = value; }
        }

        public string PushScan
        {
            get { return m_PushScan; }
            set { m_PushScan = value; }
        }

        public string NetWorkFax
        {
            get { return m_NetWorkFax; }
            set { m_NetWorkFax = value; }
        }
    }
}
