/*
 * Holds the X and Y of a reading size maximum as unparsed strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Max
    /// </summary>
    public class Max
    {
        public string X { get; set; }
        public string Y { get; set; }
    }
}
