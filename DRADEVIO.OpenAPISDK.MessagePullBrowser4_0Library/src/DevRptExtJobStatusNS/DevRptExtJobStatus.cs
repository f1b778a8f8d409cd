/*
 * Defines the job status report message. It bundles the version, shared session, application node,
 * device ID and job information. JobInformation groups three parts: the basic IDs, a configuration
 * with status, pull print event and result text, and the counts of sets and originals.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevRptExtJobStatusNS
{
    public class DevRptExtJobStatus : MessageModel<DevRptExtJobStatus>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public JobInformation JobInformation { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class BasicInformation
    {
        /// <summary>
        /// JobID and DriverJobID are separate strings. A status report can therefore be matched
        /// either by JobID or by the DriverJobID that PrintData and PJLData carry.
        /// </summary>
        public string JobID { get; set; }
        public string DriverJobID { get; set; }
    }

    public class Configuration
    {
        public string Status { get; set; }
        public string PullPrintEvent { get; set; }
        public string ResultInformation { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class JobInformation
    {
        public BasicInformation BasicInformation { get; set; }
        public Configuration Configuration { get; set; }
        public OriginalInformation OriginalInformation { get; set; }
    }

    public class OriginalInformation
    {
        /// <summary>
        /// The counts arrive as strings, so parse them before doing arithmetic. Expect null when an
        /// element is missing.
        /// </summary>
        public string NoOfSets { get; set; }
        public string NoOfOriginals { get; set; }
    }
}
