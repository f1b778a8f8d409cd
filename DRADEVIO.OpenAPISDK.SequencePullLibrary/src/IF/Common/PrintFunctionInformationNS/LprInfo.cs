/*
 * Describes LPR printing by an enable flag, a port number and a queue list.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// LprInfo
    /// </summary>
    public class LprInfo
    {
        public string Enable { get; set; }
        public string PortNo { get; set; }
        public QueueList QueueList { get; set; }
    }
}
