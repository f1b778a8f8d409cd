/*
 * Holds a protocol's major and minor version numbers as strings, not as parsed integers.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// ProtocolVersion
    /// </summary>
    public class ProtocolVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
