/*
 * Status data: an overall status string and a list of error entries, each with a common result,
 * process name, status ID and fault.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.StatusInfoNS
{
    public class StatusInfo : MessageModel<StatusInfo>
    {
        public string TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }
    }

    public class ErrorInfoList
    {
        /// <summary>
        /// Count comes from the array, "0" when it is null; the empty setter keeps the property
        /// serializable while discarding any value read in.
        /// </summary>
        public string ArraySize { get { return StatusErrorInfo == null ? "0" : StatusErrorInfo.Length.ToString(); } set { } }
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo { get; set; }
    }

    public class StatusErrorInfo
    {
        public Common.ResultNS.Result Result { get; set; }
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public Common.FaultNS.Fault Fault { get; set; }
    }
}
