namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Smallest reading size of the scanner, the counterpart of Max.
    /// </summary>
    public class Min
    {
        public string X { get; set; }
        public string Y { get; set; }

        public Min Clone()
        {
            return (Min)MemberwiseClone();
        }

        public bool Equals(Min obj)
        {
            return obj != null && obj.X == X && obj.Y == Y;
        }
    }
}
