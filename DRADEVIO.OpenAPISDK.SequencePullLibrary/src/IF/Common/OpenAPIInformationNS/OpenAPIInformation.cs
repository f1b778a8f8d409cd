/*
 * Holds a ProtocolVersion. Clone is shallow, so the copy shares that ProtocolVersion object, and
 * edits to its Major or Minor show in both.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// OpenAPIInformation
    /// </summary>
    public class OpenAPIInformation
    {
        public ProtocolVersion ProtocolVersion { get; set; }

        public OpenAPIInformation Clone()
        {
            return (OpenAPIInformation)MemberwiseClone();
        }
    }
}
