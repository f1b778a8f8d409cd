/*
 * Stores an X and a Y extent as strings and supports copying and value comparison of the pair.
 * Because the values stay textual, equality means exact text equality, not numeric equality.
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

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PanelInformationNS
{
    public class PhysicalSize
    {
        /// <summary>
        /// Both fields start null, because the constructor leaves them unset.
        /// </summary>
        private string m_X;
        private string m_Y;
        public PhysicalSize()
        {
        }

        /// <summary>
        /// Copies both references; no new strings are needed because strings are immutable.
        /// </summary>
        public PhysicalSize Clone()
        {
            PhysicalSize ret = new PhysicalSize();
            ret.X = m_X;
            ret.Y = m_Y;
            return ret;
        }

        /// <summary>
        /// A null argument returns false. X is checked before Y, and each passes only when both
        /// sides are null or the strings are ordinally equal, so X="210" against X="210.0" fails
        /// even though the numbers match.
        /// </summary>
        public bool Equals(PhysicalSize obj)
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
            get
            {
                return m_X;
            }
            set
            {
                m_X = value;
            }
        }

        public string Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                m_Y = value;
            }
        }
    }
}
