/*
 * Describes one raw port by its index, enable flag and port number, all as strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// RawPortInfo
    /// </summary>
    public class RawPortInfo
    {
        public string Index { get; set; }
        public string Enable { get; set; }
        public string PortNo { get; set; }
    }
}
