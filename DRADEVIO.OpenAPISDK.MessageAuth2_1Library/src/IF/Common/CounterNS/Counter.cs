/*
 * Flat set of counter values for originals, prints, copy, print, scan-fax and fax, plus
 * monochrome, color and grand totals. Every value is a string, so no arithmetic, parsing or range
 * check happens here.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.CounterNS
{
    public class Counter
    {
        public string NumberOfOriginals { get; set; }
        public string NumberOfPrints { get; set; }
        public string CopyTotal { get; set; }
        /// <summary>
        /// Each Large property sits beside its base counter and holds a separate value for that
        /// category, for example CopyBlack and CopyBlackLarge.
        /// </summary>
        public string CopyTotalLarge { get; set; }
        public string CopyBlack { get; set; }
        public string CopyBlackLarge { get; set; }
        public string CopyFullColor { get; set; }
        public string CopyFullColorLarge { get; set; }
        public string CopySingleColor { get; set; }
        public string CopySingleColorLarge { get; set; }
        public string Copy2Color { get; set; }
        public string Copy2ColorLarge { get; set; }
        public string PrintTotal { get; set; }
        public string PrintTotalLarge { get; set; }
        public string PrintBlack { get; set; }
        public string PrintBlackLarge { get; set; }
        public string PrintFullColor { get; set; }
        public string PrintFullColorLarge { get; set; }
        public string Print2Color { get; set; }
        public string Print2ColorLarge { get; set; }
        public string ScanFaxPrint { get; set; }
        public string ScanFaxPrintLarge { get; set; }
        public string ScanFaxPrintBlack { get; set; }
        public string ScanFaxPrintBlackLarge { get; set; }
        public string ScanFaxPrintFullColor { get; set; }
        public string ScanFaxPrintFullColorLarge { get; set; }
        public string ScanFaxScans { get; set; }
        public string ScanFaxScansLarge { get; set; }
        /// <summary>
        /// Fax has only transmit and receive counters, with no Large variants.
        /// </summary>
        public string FaxTx { get; set; }
        public string FaxRx { get; set; }
        /// <summary>
        /// The totals are stored values, not sums computed from the fields above; nothing here ties
        /// them together.
        /// </summary>
        public string MonochromeTotal { get; set; }
        public string ColorTotal { get; set; }
        public string Total { get; set; }
    }
}
