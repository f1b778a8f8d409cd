/*
 * Print limitation for one Type, with the same Entry and Limit pair repeated for total, color and
 * monochrome. Color, Monochrome and Total are three separate classes of identical shape, so code
 * written for one of them does not accept another.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.PrintLimitationNS
{
    public class PrintLimitation
    {
        public string Type { get; set; }
        public Total Total { get; set; }
        public Color Color { get; set; }
        public Monochrome Monochrome { get; set; }
    }

    public class Color
    {
        public string Entry { get; set; }
        public string Limit { get; set; }
    }

    public class Monochrome
    {
        public string Entry { get; set; }
        public string Limit { get; set; }
    }

    public class Total
    {
        public string Entry { get; set; }
        public string Limit { get; set; }
    }
}
