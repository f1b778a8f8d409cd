/*
 * Describes IPP settings: an enable flag, the printer name, the location, info text, a job
 * acceptance flag, authentication, a printer URI list and an operation list.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// IppInfo
    /// </summary>
    public class IppInfo
    {
        public string Enable { get; set; }
        public string PrinterName { get; set; }
        public string Location { get; set; }
        public string Info { get; set; }
        public string AcceptingJob { get; set; }
        public IppAuthentication IppAuthentication { get; set; }
        public PrinterUriList PrinterUriList { get; set; }
        public OperationList OperationList { get; set; }
    }
}
