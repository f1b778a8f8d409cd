/*
 * Holds only a Paperfold Value string, with no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PaperfoldValue
    /// </summary>
    public class PaperfoldValue
    {
        public string Value { get; set; }
    }
}
