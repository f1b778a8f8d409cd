/*
 * Pairs a protocol version with an implement version; Clone copies member-wise, so the copy shares
 * both child objects with the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// OpenAPIVersion
    /// </summary>
    public class OpenAPIVersion
    {
        public ProtocolVersion ProtocolVersion { get; set; }
        public ImplementVersion ImplementVersion { get; set; }

        public OpenAPIVersion Clone()
        {
            return (OpenAPIVersion)MemberwiseClone();
        }
    }
}
