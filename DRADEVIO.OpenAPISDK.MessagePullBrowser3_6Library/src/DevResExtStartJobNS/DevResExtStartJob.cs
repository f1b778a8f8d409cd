/*
 * Models a response holding an optional FunctionVersion and an optional Result, on top of the XML
 * conversion inherited from DataModelsBase. XmlSerialize and XmlDeserialize pass straight to the
 * base class, the latter casting the result back to this type. Clone and Equals handle each part
 * through that part's own Clone and Equals, with a null part matching only a null part.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS
{
    public class DevResExtStartJob : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;

        /// <summary>
        /// Both parts start null; Clone and Equals expect that and skip null parts.
        /// </summary>
        public DevResExtStartJob()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }

        public String XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the base returns an object of another type, and
        /// passes a null result through as null.
        /// </summary>
        public DevResExtStartJob XmlDeserialize(String s)
        {
            return (DevResExtStartJob)base.XmlDeserialize(s);
        }

        public DevResExtStartJob Clone()
        {
            DevResExtStartJob ret = new DevResExtStartJob();
            if (m_FunctionVersion != null)
            {
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                ret.Result = m_Result.Clone();
            }
            return ret;
        }

        public bool Equals(DevResExtStartJob obj)
        {
            // Casting to object makes this a plain reference test, so no == operator defined for
            // these types takes part.
            if ((object)obj != null)
            {
                if (m_FunctionVersion == null && obj.FunctionVersion != null ||
                    m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // FunctionVersion is settled before Result, so a version mismatch returns false
                // without comparing results.
                if (m_Result == null && obj.Result != null ||
                    m_Result != null && obj.Result == null)
                {
                    return false;
                }
                if (m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }
}
