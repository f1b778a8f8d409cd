/*
 * Pairs a Max and a Min, each holding X and Y strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// ReadingSize
    /// </summary>
    public class ReadingSize
    {
        public Max Max { get; set; }
        public Min Min { get; set; }
    }
}
