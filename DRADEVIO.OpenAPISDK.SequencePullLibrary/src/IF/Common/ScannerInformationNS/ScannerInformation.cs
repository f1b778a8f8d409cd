/*
 * Holds two text settings and a reading-size object; Clone copies member-wise, so the copy shares
 * the same ReadingSize instance with the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// ScannerInformation
    /// </summary>
    public class ScannerInformation
    {
        public string Color { get; set; }
        public string Adf { get; set; }
        public ReadingSize ReadingSize { get; set; }

        public ScannerInformation Clone()
        {
            return (ScannerInformation)MemberwiseClone();
        }
    }
}
