/*
 * Plain data for a raw print port, an interpreter language and a printer URI. Only the raw port
 * entry can be copied and compared.
 */
namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.PrintFunctionInformationNS
{
    public class RawPortInfo
    {
        public string Index { get; set; }
        public string Enable { get; set; }
        public string PortNo { get; set; }

        /// <summary>
        /// MemberwiseClone gives a copy that is fully independent, because Index, Enable and PortNo
        /// are all strings.
        /// </summary>
        public RawPortInfo Clone()
        {
            return (RawPortInfo)MemberwiseClone();
        }

        /// <summary>
        /// Returns true only when Index, Enable and PortNo are all equal as ordinal strings. A null
        /// argument returns false.
        /// </summary>
        public bool Equals(RawPortInfo obj)
        {
            return obj != null && obj.Index == Index && obj.Enable == Enable && obj.PortNo == PortNo;
        }
    }

    public class InterpreterInfo
    {
        public string LangFamily { get; set; }
        public string LangLevel { get; set; }
        public string LangVersion { get; set; }
        public string LangDescription { get; set; }
    }

    public class PrinterUri
    {
        public string Index { get; set; }
        public string UriInfo { get; set; }
    }
}
