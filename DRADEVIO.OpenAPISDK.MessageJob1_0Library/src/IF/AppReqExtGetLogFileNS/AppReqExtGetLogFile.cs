using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtGetLogFileNS
{
    /// <summary>
    /// Fetches the log file; the device sends it as an attachment, saved at OutputFilePath (not sent).
    /// </summary>
    public class AppReqExtGetLogFile : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public OperatorInfo OperatorInfo { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string OutputFilePath { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }

    public class OperatorInfo
    {
        public string AuthKey { get; set; }
    }

    public class ApplicationRegistration
    {
        public string ID { get; set; }
        public string No { get; set; }
    }
}
