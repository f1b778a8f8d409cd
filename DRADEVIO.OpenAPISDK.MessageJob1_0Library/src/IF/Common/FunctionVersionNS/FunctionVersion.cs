namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// Function version of the application on the device (job management is type "4").
    /// </summary>
    public class FunctionVersion
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }

        public FunctionVersion Clone()
        {
            return (FunctionVersion)MemberwiseClone();
        }

        public bool Equals(FunctionVersion obj)
        {
            return obj != null && obj.ApplicationType == ApplicationType && obj.Major == Major && obj.Minor == Minor && obj.Special == Special;
        }
    }
}
