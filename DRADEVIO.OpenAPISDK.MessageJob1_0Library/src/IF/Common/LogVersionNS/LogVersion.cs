namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.LogVersionNS
{
    /// <summary>
    /// Version of the job log format the device writes.
    /// </summary>
    public class LogVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }

        public LogVersion Clone()
        {
            return (LogVersion)MemberwiseClone();
        }

        public bool Equals(LogVersion obj)
        {
            return obj != null && obj.Major == Major && obj.Minor == Minor;
        }
    }
}
