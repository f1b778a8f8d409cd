/*
 * Holds X and Y minimum values as strings, copied member-wise by Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScannerInformationNS
{
    public class Min
    {
        public string X { get; set; }
        public string Y { get; set; }

        public Min Clone()
        {
            return (Min)MemberwiseClone();
        }
    }
}
