/*
 * Holds three text properties with no behavior; each starts null and is stored exactly as
 * assigned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Operation
    /// </summary>
    public class Operation
    {
        public string Index { get; set; }
        public string Enable { get; set; }
        public string Type { get; set; }
    }
}
