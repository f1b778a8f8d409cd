/*
 * Status model whose ErrorInfoList holds StatusErrorInfo entries, which are written as repeated
 * sibling elements. Each entry ties a process name and a status ID to a shared Result and a shared
 * Fault. Unlike the response models above, it carries no FunctionVersion.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.StatusInfoNS
{
    public class StatusInfo : MessageModel<StatusInfo>
    {
        public string TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }
    }

    public class ErrorInfoList
    {
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo { get; set; }
    }

    public class StatusErrorInfo
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.FaultNS.Fault Fault { get; set; }
    }
}
