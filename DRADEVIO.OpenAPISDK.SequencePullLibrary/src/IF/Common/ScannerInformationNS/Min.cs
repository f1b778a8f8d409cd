/*
 * Holds the X and Y of a reading size minimum as unparsed strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Min
    /// </summary>
    public class Min
    {
        public string X { get; set; }
        public string Y { get; set; }
    }
}
