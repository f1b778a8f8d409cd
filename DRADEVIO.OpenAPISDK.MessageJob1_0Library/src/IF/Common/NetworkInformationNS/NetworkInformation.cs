/*
 * Holds a MAC address and a DNS enable flag, both as raw strings, with a Clone that copies them
 * and an Equals that compares them. Nothing is validated or normalized when a value is set.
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

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        private string m_MacAddress;
        private string m_DnsEnable;
        public NetworkInformation()
        {
        }

        /// <summary>
        /// This is a field-by-field copy. The strings themselves are shared, which keeps the copy
        /// independent because strings are immutable.
        /// </summary>
        public NetworkInformation Clone()
        {
            NetworkInformation ret = new NetworkInformation();
            ret.MacAddress = m_MacAddress;
            ret.DnsEnable = m_DnsEnable;
            return ret;
        }

        /// <summary>
        /// Checks MacAddress and then DnsEnable. For each field, a pair with exactly one null
        /// fails, two nulls pass, and two strings must match ordinally, so "00-1A" and "00-1a"
        /// count as different addresses. A null argument gives false.
        /// </summary>
        public bool Equals(NetworkInformation obj)
        {
            if (null != obj) {
                if ( null == m_MacAddress && null != obj.MacAddress ||
                     null != m_MacAddress && null == obj.MacAddress) {
                     return false;
                }
                if (null != m_MacAddress && null != obj.MacAddress &&
                    !obj.MacAddress.Equals(m_MacAddress)) {
                    return false;
                }
                if ( null == m_DnsEnable && null != obj.DnsEnable ||
                     null != m_DnsEnable && null == obj.DnsEnable) {
                     return false;
                }
                if (null != m_DnsEnable && null != obj.DnsEnable &&
                    !obj.DnsEnable.Equals(m_DnsEnable)) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string MacAddress
        {
            get { return m_MacAddress; }
            set { m_MacAddress = value; }
        }

        public string DnsEnable
        {
            get { return m_DnsEnable; }
            set { m_DnsEnable = value; }
        }
    }
}
