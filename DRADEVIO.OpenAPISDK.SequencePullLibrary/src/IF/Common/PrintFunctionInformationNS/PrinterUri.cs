/*
 * One printer URI string with its Index, both held as strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// PrinterUri
    /// </summary>
    public class PrinterUri
    {
        public string Index { get; set; }
        public string UriInfo { get; set; }
    }
}
