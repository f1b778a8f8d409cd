/*
 * Wraps a single Installed string so it can be copied with Clone and compared with Equals; the
 * value is kept as text and is never parsed.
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

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.HDDNS
{
    public class HDD
    {
        private string m_Installed;
        public HDD()
        {
        }

        /// <summary>
        /// Sharing the immutable string is enough for an independent copy.
        /// </summary>
        public HDD Clone()
        {
            HDD ret = new HDD();
            ret.Installed = m_Installed;
            return ret;
        }

        /// <summary>
        /// Returns false for a null argument. Two instances match when Installed is null on both
        /// sides or the strings are ordinally equal, so "true" and "True" differ.
        /// </summary>
        public bool Equals(HDD obj)
        {
            if (null != obj) {
                if ( null == m_Installed && null != obj.Installed ||
                     null != m_Installed && null == obj.Installed) {
                     return false;
                }
                if (null != m_Installed && null != obj.Installed &&
                    !obj.Installed.Equals(m_Installed)) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Installed
        {
            get
            {
                return m_Installed;
            }
            set
            {
                m_Installed = value;
            }
        }
    }
}
