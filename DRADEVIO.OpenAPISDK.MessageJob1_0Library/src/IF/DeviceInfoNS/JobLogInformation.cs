/*
 * Wraps an optional LogVersion so it can be copied and compared as part of larger data; a missing
 * LogVersion is kept as null.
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

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceInfoNS
{
    public class JobLogInformation
    {
        /// <summary>
        /// Starts null, because the constructor leaves it unset.
        /// </summary>
        private LogVersion m_LogVersion;
        public JobLogInformation()
        {
        }

        /// <summary>
        /// Clones LogVersion only when it is set, so a null LogVersion stays null in the copy.
        /// </summary>
        public JobLogInformation Clone()
        {
            JobLogInformation ret = new JobLogInformation();
            if ( null != m_LogVersion ) {
                ret.LogVersion = m_LogVersion.Clone();
            }
            return ret;
        }

        /// <summary>
        /// A null argument gives false. Otherwise the two LogVersion values must both be null, or
        /// both be set and equal by LogVersion's own Equals.
        /// </summary>
        public bool Equals(JobLogInformation obj)
        {
            if (null != obj) {
                if ( null == m_LogVersion && null != obj.LogVersion ||
                     null != m_LogVersion && null == obj.LogVersion) {
                     return false;
                }
                if (null != m_LogVersion && null != obj.LogVersion &&
                    !obj.LogVersion.Equals(m_LogVersion)) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public LogVersion LogVersion
        {
            get { return m_LogVersion; }
            set { m_LogVersion = value; }
        }
    }
}
