/*
 * Holds Queue entries, written as repeated Queue elements; ArraySize is computed from the array
 * and ignores assignment.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// QueueList
    /// </summary>
    public class QueueList
    {
        [System.Xml.Serialization.XmlElement("Queue")]
        public Queue[] Queue { get; set; }
        public string ArraySize { get { return (Queue == null) ? "0" : Queue.Length.ToString(); } set { } }
    }
}
