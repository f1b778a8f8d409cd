/*
 * Holds only a Paperfold mode Value, with no Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// PaperfoldMode
    /// </summary>
    public class PaperfoldMode
    {
        public string Value { get; set; }
    }
}
