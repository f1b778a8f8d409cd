/*
 * Describes a scanner's color support, ADF and reading size, where ReadingSize holds Max and Min
 * corners as X and Y strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.ScannerInformationNS
{
    public class ScannerInformation
    {
        public string Color { get; set; }
        public string Adf { get; set; }
        public ReadingSize ReadingSize { get; set; }
    }

    /// <summary>
    /// Max and Min are distinct types with identical members; because X and Y are strings, parsing
    /// them is left to the caller.
    /// </summary>
    public class Max
    {
        public string X { get; set; }
        public string Y { get; set; }
    }

    public class Min
    {
        public string X { get; set; }
        public string Y { get; set; }
    }

    public class ReadingSize
    {
        public Max Max { get; set; }
        public Min Min { get; set; }
    }
}
