/*
 * Describes one status error by ProcessName and StatusID, with a common Result and Fault. Clone is
 * shallow, so the Result and Fault objects stay shared.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// StatusErrorInfo
    /// </summary>
    public class StatusErrorInfo
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public IF.Common.ResultNS.Result Result { get; set; }
        public IF.Common.FaultNS.Fault Fault { get; set; }

        public StatusErrorInfo Clone()
        {
            return (StatusErrorInfo)MemberwiseClone();
        }
    }
}
