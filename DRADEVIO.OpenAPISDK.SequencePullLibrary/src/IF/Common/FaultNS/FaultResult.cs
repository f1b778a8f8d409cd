/*
 * Carries a fault's result info, faulting request, error details and error description, each as a
 * plain string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// FaultResult
    /// </summary>
    public class FaultResult
    {
        public string ResultInfo { get; set; }
        public string FaultRequest { get; set; }
        public string ErrorDetails { get; set; }
        public string ErrorDescription { get; set; }
    }
}
