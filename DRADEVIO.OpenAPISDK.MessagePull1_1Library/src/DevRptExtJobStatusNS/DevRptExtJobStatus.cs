/*
 * Models a job-status report from the device. It identifies the sender (session, registration,
 * device ID and user) and includes a JobInformation with job IDs, status fields and original
 * counts. DevExtJobStatusEventArgs carries it as a Report, with no response.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevRptExtJobStatusNS
{
    public class DevRptExtJobStatus : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public JobInformation JobInformation { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevRptExtJobStatus XmlDeserialize(string s)
        {
            return (DevRptExtJobStatus)base.XmlDeserialize(s);
        }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class JobInformation
    {
        public BasicInformation BasicInformation { get; set; }
        public Configuration Configuration { get; set; }
        public OriginalInformation OriginalInformation { get; set; }
    }

    /// <summary>
    /// JobID and DriverJobID are both kept as strings. DriverJobID has the same name as the field
    /// in PrintData and PJLData.
    /// </summary>
    public class BasicInformation
    {
        public string JobID { get; set; }
        public string DriverJobID { get; set; }
    }

    /// <summary>
    /// This Configuration is distinct from Common.JobInformationNS.Configuration. It adds
    /// ResultInformation and PullPrintEvent and has no Clone.
    /// </summary>
    public class Configuration
    {
        public string Status { get; set; }
        public string ResultInformation { get; set; }
        public string PullPrintEvent { get; set; }
    }

    public class OriginalInformation
    {
        /// <summary>
        /// Both counts arrive as strings and are not parsed here.
        /// </summary>
        public string NoOfOriginals { get; set; }
        public string NoOfSets { get; set; }
    }
}
