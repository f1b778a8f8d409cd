/*
 * Represents one entry with an Index, an Enable flag and a Type, all held as strings, and gives
 * callers a Clone for copies and an Equals for value comparison. All three fields start null, and
 * the setters accept any string, including null.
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
    public class Operation
    {
        private string m_Index;
        private string m_Enable;
        private string m_Type;
        public Operation()
        {
        }

        /// <summary>
        /// Copies all three string references, which gives an independent object because strings
        /// cannot be changed in place.
        /// </summary>
        public Operation Clone()
        {
            Operation ret = new Operation();
            ret.Index = m_Index;
            ret.Enable = m_Enable;
            ret.Type = m_Type;
            return ret;
        }

        /// <summary>
        /// Returns false for a null argument, then tests Index, Enable and Type in that order and
        /// stops at the first mismatch. A field passes when both sides are null or both strings
        /// match ordinally, and one null against one value fails, so an Index of null against an
        /// Index of "0" is unequal.
        /// </summary>
        public bool Equals(Operation obj)
        {
            if (null != obj) {
                if ( null == m_Index && null != obj.Index ||
                     null != m_Index && null == obj.Index) {
                     return false;
                }
                if (null != m_Index && null != obj.Index &&
                    !obj.Index.Equals(m_Index)) {
                    return false;
                }
                if ( null == m_Enable && null != obj.Enable ||
                     null != m_Enable && null == obj.Enable) {
                     return false;
                }
                if (null != m_Enable && null != obj.Enable &&
                    !obj.Enable.Equals(m_Enable)) {
                    return false;
                }
                if ( null == m_Type && null != obj.Type ||
                     null != m_Type && null == obj.Type) {
                     return false;
                }
                if (null != m_Type && null != obj.Type &&
                    !obj.Type.Equals(m_Type)) {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Index is text, and no numeric range is enforced here.
        /// </summary>
        public string Index
        {
            get
            {
                return m_Index;
            }
            set
            {
                m_Index = value;
            }
        }

        public string Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    }
}
