/*
 * Finishing account values for staples, punch and fold.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.FinishUpAccountNS
{
    public class FinishUpAccount
    {
        public Staple Staple { get; set; }
        public string Punch { get; set; }
        public Fold Fold { get; set; }
    }

    public class Fold
    {
        public string Booklet { get; set; }
        public string Other { get; set; }
    }

    /// <summary>
    /// Splits stapling into one-point and multi-point values.
    /// </summary>
    public class Staple
    {
        public string OnePoint { get; set; }
        public string MultiPoint { get; set; }
    }
}
