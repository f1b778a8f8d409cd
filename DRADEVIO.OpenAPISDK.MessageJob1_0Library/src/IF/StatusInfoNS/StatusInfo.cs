/*
 * Reports the outcome of a request as a total status plus a list of error entries. Each entry
 * names a process and holds a Result or a Fault. ErrorInfoList grows its array one entry at a time
 * and stores clones, so later edits to the caller's object do not reach the stored entry.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.StatusInfoNS
{
    /// <summary>
    /// Outcome of one request: TotalStatus "1" success, "2" failure with one entry per error.
    /// </summary>
    public class StatusInfo : DataModelsBase
    {
        public string TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }

    public class ErrorInfoList
    {
        /// <summary>
        /// Under XmlSerializer, each entry is written as a repeated StatusErrorInfo element with no
        /// wrapping array element.
        /// </summary>
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo { get; set; }

        /// <summary>
        /// Copies the old entries into a new array one slot longer, puts a clone of target in the
        /// last slot and returns that slot's index. For example, with two entries count is 2, the
        /// array grows to 3 and 2 is returned. A null target throws at Clone before the array is
        /// replaced, so the list stays unchanged.
        /// </summary>
        public int Add(StatusErrorInfo target)
        {
            int count = StatusErrorInfo == null ? 0 : StatusErrorInfo.Length;
            StatusErrorInfo[] tmp = new StatusErrorInfo[count + 1];
            if (count > 0)
            {
                StatusErrorInfo.CopyTo(tmp, 0);
            }
            tmp[count] = target.Clone();
            StatusErrorInfo = tmp;
            return count;
        }
    }

    /// <summary>
    /// StatusID "1": the device answered with a failed Result; "2": it answered with a Fault.
    /// </summary>
    public class StatusErrorInfo
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public Result Result { get; set; }
        public Fault Fault { get; set; }

        public StatusErrorInfo Clone()
        {
            // MemberwiseClone copies the strings. Result and Fault are then replaced by their own
            // Clone results, so the copy does not share those objects.
            StatusErrorInfo ret = (StatusErrorInfo)MemberwiseClone();
            ret.Result = Result == null ? null : Result.Clone();
            ret.Fault = Fault == null ? null : Fault.Clone();
            return ret;
        }
    }
}
