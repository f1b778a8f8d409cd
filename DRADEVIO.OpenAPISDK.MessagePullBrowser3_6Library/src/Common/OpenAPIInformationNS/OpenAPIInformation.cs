/*
 * Wraps a single ProtocolVersion object. Clone produces an independent copy by calling
 * ProtocolVersion.Clone, and Equals defers to ProtocolVersion.Equals once it has matched nulls
 * itself.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.OpenAPIInformationNS
{
    public class OpenAPIInformation
    {
        private ProtocolVersion m_ProtocolVersion;

        public OpenAPIInformation()
        {
            this.m_ProtocolVersion = null;
        }

        /// <summary>
        /// When ProtocolVersion is set, the copy gets its own instance from ProtocolVersion.Clone;
        /// otherwise the copy's member is left null.
        /// </summary>
        public OpenAPIInformation Clone()
        {
            OpenAPIInformation ret = new OpenAPIInformation();

            if (this.m_ProtocolVersion != null)
            {
                ret.ProtocolVersion = this.m_ProtocolVersion.Clone();
            }

            return ret;
        }
        /// <summary>
        /// Returns false for a null argument and when exactly one side lacks a ProtocolVersion; two
        /// instances that both lack one are equal.
        /// </summary>
        public bool Equals(OpenAPIInformation obj)
        {
            if (obj != null)
            {
                if (this.m_ProtocolVersion == null && obj.ProtocolVersion != null ||
                     this.m_ProtocolVersion != null && obj.ProtocolVersion == null)
                {
                    return false;
                }
                if (this.m_ProtocolVersion != null && obj.ProtocolVersion != null &&
                     obj.ProtocolVersion.Equals(this.m_ProtocolVersion) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public ProtocolVersion ProtocolVersion
        {
            get { return this.m_ProtocolVersion; }
            set { this.m_ProtocolVersion = value; }
        }
    }
}
