/*
 * Keeps a growable array of RawPortInfo items that serializes as repeated RawPortInfo elements
 * plus a read-only count. Add and RemoveAt build a new array of the new size and clone each
 * non-null surviving item into it instead of editing the old array. After a change, an array or
 * item fetched earlier no longer belongs to the list. Clone and Equals walk the array index by
 * index, keep null slots as null, and treat order as significant.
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

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PrintFunctionInformationNS
{
    public class RawPortInfoList
    {
        /// <summary>
        /// This stays null until the first Add or until the setter assigns an array. A null array
        /// and a zero-length array both report a count of "0", but Equals treats them as different.
        /// </summary>
        private RawPortInfo[] m_RawPortInfo;
        public RawPortInfoList()
        {
            m_RawPortInfo = null;
        }

        public RawPortInfoList Clone()
        {
            RawPortInfoList ret = new RawPortInfoList();
            if (null != m_RawPortInfo) {
                ret.RawPortInfo = new RawPortInfo[m_RawPortInfo.Length];
                for ( int i=0; i < m_RawPortInfo.Length; i++ ) {
                    if (null != m_RawPortInfo[i]) {
                        ret.RawPortInfo[i] = m_RawPortInfo[i].Clone();
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// A null argument gives false. The two arrays must both be null, or they must have the
        /// same length and, slot by slot, hold either two nulls or two items that pass Equals, so
        /// [a, b] and [b, a] differ.
        /// </summary>
        public bool Equals(RawPortInfoList obj)
        {
            if (null != obj) {
                if (null != obj)
                {
                    if (null == m_RawPortInfo && null != obj.RawPortInfo ||
                        null != m_RawPortInfo && null == obj.RawPortInfo)
                    {
                        return false;
                    }
                    if (null != m_RawPortInfo && null != obj.RawPortInfo)
                    {
                        if (m_RawPortInfo.Length != obj.RawPortInfo.Length)
                        {
                            return false;
                        }
                        for ( int i=0; i < m_RawPortInfo.Length; i++ ) {
                            if (null == m_RawPortInfo[i] && null != obj.RawPortInfo[i] ||
                                null != m_RawPortInfo[i] && null == obj.RawPortInfo[i])
                            {
                                return false;
                            }
                            if (null != m_RawPortInfo[i] && null != obj.RawPortInfo[i] &&
                                !obj.RawPortInfo[i].Equals(m_RawPortInfo[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends a clone of target and returns its index; a null target throws at the Clone call.
        /// With two items, the new array has three slots and the method returns 2. The existing
        /// items are cloned too.
        /// </summary>
        public int  Add(RawPortInfo target)
        {
            if ( null == m_RawPortInfo ) {
                m_RawPortInfo = new RawPortInfo[0];
            }
            RawPortInfo[] alloc = new RawPortInfo[m_RawPortInfo.Length + 1];
            for (int i=0; i < m_RawPortInfo.Length; i++) {
                if ( null != m_RawPortInfo[i] ) {
                    alloc[i] = m_RawPortInfo[i].Clone();
                }
            }
            alloc[m_RawPortInfo.Length] = target.Clone();
            m_RawPortInfo = alloc;
            return m_RawPortInfo.Length - 1;
        }

        /// <summary>
        /// Does nothing when the array is null or the index is outside 0..Length-1. Removing index
        /// 1 from [a, b, c] puts a in slot 0 and c in slot 1. Removing the only item leaves an
        /// empty array, not null.
        /// </summary>
        public void RemoveAt(int target)
        {
            if ( null == m_RawPortInfo ) {
                return;
            }
            if ( target < 0 || target >= m_RawPortInfo.Length ) {
                return;
            }
            int index=0;
            RawPortInfo[] alloc = new RawPortInfo[m_RawPortInfo.Length-1];
            for ( int i=0; i < m_RawPortInfo.Length; i++ ) {
                if ( target != i ) {
                    if (null != m_RawPortInfo[i] && index < alloc.Length) {
                        alloc[index] = m_RawPortInfo[i].Clone();
                    }
                    // The counter advances even for a null slot, so later items keep their
                    // relative positions.
                    index++;
                }
            }
            m_RawPortInfo = alloc;
        }

        /// <summary>
        /// The count is derived from the array length as a decimal string. The empty setter lets
        /// XmlSerializer, which writes only public properties that have both accessors, include the
        /// count in its output. Any value read back into this property is dropped.
        /// </summary>
        public string ArraySize 
        {
            get {
                if ( null == m_RawPortInfo ) {
                    return "0";
                }
                return m_RawPortInfo.Length.ToString();
            }
            set {
            }
        }

        /// <summary>
        /// Names each item RawPortInfo and writes the items directly under the list element, with
        /// no wrapping array element.
        /// </summary>
        [XmlElementAttribute("RawPortInfo")]
        public RawPortInfo[] RawPortInfo
        {
            get { return m_RawPortInfo; }
            set { m_RawPortInfo = value; }
        }
    }
}
