/*
 * Carries the protocol version as string Major and Minor. Clone on OpenAPIInformation also clones
 * the nested ProtocolVersion, and keeps null when it is absent.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.OpenAPIInformationNS
{
    public class OpenAPIInformation
    {
        public ProtocolVersion ProtocolVersion { get; set; }

        public OpenAPIInformation Clone()
        {
            OpenAPIInformation ret = (OpenAPIInformation)MemberwiseClone();
            ret.ProtocolVersion = (ProtocolVersion != null) ? ProtocolVersion.Clone() : null;
            return ret;
        }
    }

    public class ProtocolVersion
    {
        /// <summary>
        /// Kept as strings; nothing here parses them.
        /// </summary>
        public string Major { get; set; }
        public string Minor { get; set; }

        public ProtocolVersion Clone()
        {
            return (ProtocolVersion)MemberwiseClone();
        }
    }
}
