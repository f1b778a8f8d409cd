/*
 * Holds only the source's ID, as a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.EventInfoNS
{
    /// <summary>
    /// Source
    /// </summary>
    public class Source
    {
        public string ID { get; set; }
    }
}
